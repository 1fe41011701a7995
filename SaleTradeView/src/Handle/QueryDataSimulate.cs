/*
 * Adds nothing beyond a constructor passing saleTrade to QueryDataAbstract.
 */
namespace SaleTradeView.Handle
{
    internal class QueryDataSimulate : QueryDataAbstract
    {
        public QueryDataSimulate(SaleTrade saleTrade) : base(saleTrade)
        {
        }
    }
}
