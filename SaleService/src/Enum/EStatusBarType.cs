/*
 * Status bar message kinds: message, warning, error, success, or none (4).
 */
namespace SaleService.Enum
{
    public enum EStatusBarType
    {
        Message = 0,
        Warning = 1,
        Error = 2,
        Success = 3,
        None = 4
    }
}
