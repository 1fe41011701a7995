/*
 * Carries the HoldNum that HoldtoScoreFeeQueryService copies into its fee query request.
 */
namespace SaleService.VO.SaleTradeVO
{
    /// <summary>
    /// 存货转积分费用查询条件
    /// </summary>
    public class HoldtoScoreFeeQueryConditionVO
    {
        /// <summary>
        /// Starts as an empty string, so an unset HoldNum is sent empty rather than null.
        /// </summary>
        private string HN = string.Empty;//<!--持仓明细号-->

        /// <summary>
        /// 持仓明细号
        /// </summary>
        public string HoldNum
        {
            get { return HN; }
            set { HN = value; }
        }
    }
}
