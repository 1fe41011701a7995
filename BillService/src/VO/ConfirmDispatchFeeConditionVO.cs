/*
 * Holds the single outbound-bill ID for a dispatch-fee confirmation request; it is 0 until set.
 */
namespace BillService.VO
{
    /// <summary>
    /// 确认配送费请求类
    /// </summary>
    public class ConfirmDispatchFeeConditionVO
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
