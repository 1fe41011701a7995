/*
 * Lists connection states, with numeric values fixed explicitly.
 */
namespace SYSCommon.Enum
{
    public enum EConnectStatus
    {
        Connect = 0,
        QZDisconnect = 1,
        Disconnect = 2,
        TimeOut = 3
    }
}
