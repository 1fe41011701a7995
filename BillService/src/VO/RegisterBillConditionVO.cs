/*
 * Holds the bill ID for a bill registration request; it defaults to 0 with no check.
 */
namespace BillService.VO
{
    /// <summary>
    /// 仓单注册请求类
    /// </summary>
    public class RegisterBillConditionVO
    {
        private long billID;
        /// <summary>
        /// 仓单号
        /// </summary>
        public long BillID
        {
            get { return this.billID; }
            set { this.billID = value; }
        }
    }
}
