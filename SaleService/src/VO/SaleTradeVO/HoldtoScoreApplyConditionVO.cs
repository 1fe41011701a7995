namespace SaleService.VO.SaleTradeVO
{
    /// <summary>
    /// 存货转积分申请条件
    /// </summary>
    public class HoldtoScoreApplyConditionVO
    {
        /// <summary>
        /// Starts empty, so an unset HoldNum reads as an empty string rather than null.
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
