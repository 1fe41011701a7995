/*
 * Cancellation kinds: stop-loss (1), take-profit (2), or both together (3).
 */
namespace SaleService.Enum
{
    /// <summary>
    /// 撤止损止盈类型
    /// </summary>
    public enum EWithdrawLossProfitType
    {
        WithdrawLoss = 1,
        WithdrawProfit,
        WithdrawLossProfit
    }
}
