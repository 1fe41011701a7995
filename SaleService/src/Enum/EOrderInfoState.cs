/*
 * Order states, with values counting up from HasCommissioned = 1 to HasCancel = 5.
 */
namespace SaleService.Enum
{
    /// <summary>
    /// 委托单状态
    /// </summary>
    public enum EOrderInfoState
    {
        HasCommissioned = 1,
        HasBeenTransacted,
        HasAllTraded,
        HasCancellation,
        HasCancel
    }
}
