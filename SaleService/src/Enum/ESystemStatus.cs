/*
 * Trading system phases, from initialization to closed; no member takes the value 1.
 */
namespace SaleService.Enum
{
    /// <summary>
    /// 交易系统状态
    /// </summary>
    public enum ESystemStatus
    {
        InitializationComplete = 0,
        Settling = 2,
        SettlementComplete = 3,
        TradePause = 4,
        Trading = 5,
        Rest = 6,
        TradeClosed = 7
    }
}
