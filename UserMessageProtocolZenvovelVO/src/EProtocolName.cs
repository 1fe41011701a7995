namespace UserMessageProtocol.Zenvovel.VO
{
    /// <summary>
    /// 用户消息协议中,定义的报文类型（协议名称）的枚举类
    /// </summary>
    public enum EProtocolName
    {
        /// <summary>
        /// 公告查询
        /// </summary>
        broadcast_query,

        /// <summary>
        /// 消息查询
        /// </summary>
        message_query,

        /// <summary>
        /// 公告详细查询
        /// </summary>
        broadcast_detail_query
    }
}
