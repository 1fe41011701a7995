/*
 * Names the numeric order status codes that callers compare against.
 */
namespace UtilCommon
{
    /// <summary>
    /// 委托状态：新下的委托为已委托（1）
    /// </summary>
    public enum EOrderStatus
    {
        Received = 1,
        Surrender = 1
    }
}
