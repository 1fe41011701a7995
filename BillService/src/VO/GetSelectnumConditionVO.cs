/*
 * Holds the bill ID, exposed as BilID, for a select-number and pre-label request; it defaults to
 * 0.
 */
namespace BillService.VO
{
    /// <summary>
    /// 获取订单编码和预贴标标签请求类
    /// </summary>
    public class GetSelectnumConditionVO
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
