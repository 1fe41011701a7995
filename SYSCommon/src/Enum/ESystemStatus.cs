/*
 * Lists system trading states; the values skip 1, 8 and 9, so integer casts must match them
 * exactly.
 */
namespace SYSCommon.Enum
{
    public enum ESystemStatus
    {
        InitializationComplete = 0,
        Settling = 2,
        SettlementComplete = 3,
        TradePause = 4,
        Trading = 5,
        Rest = 6,
        TradeClosed = 7,
        ClearingComplete = 10,
    }
}
