/*
 * Client account status: normal, barred from trading, or unmarketable.
 */
namespace SaleService.Enum
{
    /// <summary>
    /// 客户状态
    /// </summary>
    public enum EClientStatus
    {
        Normal = 0,
        ForbiddenTrade = 1,
        Unmarketable = 2
    }
}
