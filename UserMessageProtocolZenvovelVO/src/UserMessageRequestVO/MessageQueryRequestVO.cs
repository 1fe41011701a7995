/*
 * Request message for the message_query protocol, holding only a user ID and a session ID as
 * strings. It names MessageQueryResponseVO as its reply type and sets the protocol name from
 * EProtocolName. ToString renders the two fields as tags under a header for display.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UserMessageProtocol.Zenvovel.VO.UserMessageResponseVO;
using UtilCommon;
namespace UserMessageProtocol.Zenvovel.VO.UserMessageRequestVO
{
    /// <summary>
    /// 消息查询请求报文类
    /// </summary>
    public class MessageQueryRequestVO : RequestVO
    {
        /// <summary>
        /// 获取消息查询返回报文类
        /// </summary>
        /// <returns>报文基类</returns>
        public override ResponseVO GetResponseVO()
        {
            // Each call returns a new, empty MessageQueryResponseVO, and both classes use the
            // message_query name.
            return new MessageQueryResponseVO();
        }

        /// <summary>
        /// 是否安全备份
        /// </summary>
        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }

        /// <summary>
        /// 设置协议名称
        /// </summary>
        protected override void SetProtocolName()
        {
            protocolName = EProtocolName.message_query.ToString();
        }

        string U;
        string SI;

        /// <summary>
        /// 用户名称
        /// </summary>
        public string UserID
        {
            get { return U; }
            set { U = value; }
        }

        /// <summary>
        /// 会话ID
        /// </summary>
        public long SessionID
        {
            get { return ConvertType.StrToLong(SI); }
            // Setting SessionID to 77 stores "77" in SI, and reading it parses that text back with
            // ConvertType.StrToLong.
            set { SI = value.ToString(); }
        }

        /// <summary>
        /// 序列化显示
        /// </summary>
        /// <returns>xml格式类型</returns>
        public override string ToString()
        {
            System.Text.StringBuilder resultsb = new System.Text.StringBuilder();
            // The header line frames the protocol name with ten '#' on each side, as in
            // ##########message_query##########, followed by a line break.
            resultsb.Append("##########" + protocolName + "##########\r\n");

            resultsb.Append("<U>" + U + "</U>");
            resultsb.Append("<SI>" + SI + "</SI>");

            return resultsb.ToString();
        }
    }
}
