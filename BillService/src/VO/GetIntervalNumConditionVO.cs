/*
 * Holds the bill ID, exposed as BilID, for an interval-number request; it is 0 until set.
 */
namespace BillService.VO
{
    /// <summary>
    /// 获取区间编码请求类
    /// </summary>
    public class GetIntervalNumConditionVO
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
    }
}
