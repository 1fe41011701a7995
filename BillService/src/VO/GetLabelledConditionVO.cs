/*
 * Holds a bill ID and a start and end ID for a labelled-label request; all three are longs that
 * default to 0.
 */
namespace BillService.VO
{
    /// <summary>
    /// 获取已贴标标签请求类
    /// </summary>
    public class GetLabelledConditionVO
    {
        private long billID;
        /// <summary>
        /// 仓单号
        /// </summary>
        public long BilID
        {
            get { return this.billID; }
            set { this.billID = value; }
        }
        /// <summary>
        /// StartID and EndID are set independently; nothing checks that the start is not above the
        /// end.
        /// </summary>
        private long startID;
        /// <summary>
        /// 开始编码
        /// </summary>
        public long StartID
        {
            get { return this.startID; }
            set { this.startID = value; }
        }
        private long endID;
        /// <summary>
        /// 结束编码
        /// </summary>
        public long EndID
        {
            get { return this.endID; }
            set { this.endID = value; }
        }
    }
}
