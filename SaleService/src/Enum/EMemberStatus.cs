/*
 * Member status codes, single letters mapped to the integers zero through four.
 */
namespace SaleService.Enum
{
    /// <summary>
    /// 会员状态
    /// </summary>
    public enum EMemberStatus
    {
        U = 0, 
        N = 1, 
        F = 2, 
        D = 3, 
        C = 4
    }
}
