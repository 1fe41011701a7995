/*
 * Holds the outbound-bill ID for a cancel-outbound request; unset it stays 0, and nothing checks
 * it.
 */
namespace BillService.VO
{
    /// <summary>
    /// 撤销出库请求类
    /// </summary>
    public class LogoutOutBillConditionVO
    {
         private long outBillID;
        /// <summary>
        /// 出库单
        /// </summary>
        public long OutBillID
        {
            get { return this.outBillID; }
            set { this.outBillID = value; }
        }
    }
}
