/*
 * Holds four account fund figures as plain doubles, with no checks when set.
 */
namespace SaleTradeView.VO
{
    /// <summary>
    /// 交易账户资金概况：可用资金、可划出资金、存货价值、总资金
    /// </summary>
    public class FirmInfoVO
    {
        public double CurRealFund { get; set; }

        public double CurrentFund { get; set; }

        public double MarketValue { get; set; }

        public double CurrentCapital { get; set; }
    }
}
