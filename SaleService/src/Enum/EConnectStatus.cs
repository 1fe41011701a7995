/*
 * Connection states, from connected (0) through the disconnect variants to timeout (3).
 */
namespace SaleService.Enum
{
    /// <summary>
    /// 连接状态
    /// </summary>
    public enum EConnectStatus
    {
        Connect = 0,
        QZDisconnect = 1,
        Disconnect = 2,
        TimeOut = 3
    }
}
