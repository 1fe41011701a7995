/*
 * Holds the bill ID, exposed as BilID, for a bill cancellation request; it is 0 until set.
 */
namespace BillService.VO
{
    /// <summary>
    /// 仓单注销请求类
    /// </summary>
    public class LogoutBillConditionVO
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
