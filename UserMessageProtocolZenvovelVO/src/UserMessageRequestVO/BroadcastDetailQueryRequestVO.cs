/*
 * Request message for the broadcast_detail_query protocol. It holds the user, session and message
 * number as raw strings and names BroadcastDetailQueryResponseVO as its reply type. It also
 * renders itself as a header followed by tag-wrapped fields for display. GetResponseVO and
 * SetProtocolName tie the request to its response through the same protocol name.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UserMessageProtocol.Zenvovel.VO.UserMessageResponseVO;
using UtilCommon;
namespace UserMessageProtocol.Zenvovel.VO.UserMessageRequestVO
{
    /// <summary>
    /// 公告查询详细请求报文类
    /// </summary>
    public class BroadcastDetailQueryRequestVO : RequestVO
    {
        /// <summary>
        /// 获取公告查询详细返回报文类
        /// </summary>
        /// <returns>报文基类</returns>
        public override ResponseVO GetResponseVO()
        {
            // Each call returns a new, empty response object, which sets the same
            // broadcast_detail_query name in its own SetProtocolName.
            return new BroadcastDetailQueryResponseVO();
        }

        /// <summary>
        /// 是否安全通讯Url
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
            // The enum member's name becomes the stored text, so protocolName is exactly
            // "broadcast_detail_query", and renaming the member changes it.
            protocolName = EProtocolName.broadcast_detail_query.ToString();
        }
        string U;
        string SI;
        string BI;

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
            // The value is stored as decimal text: setting 1024 writes "1024" to SI, and the
            // getter parses it back with ConvertType.StrToLong.
            set { SI = value.ToString(); }
        }
        /// <summary>
        /// 消息编号
        /// </summary>
        public string MessageNumber
        {
            get { return BI; }
            set { BI = value; }
        }

        /// <summary>
        /// 序列化展示
        /// </summary>
        /// <returns>xml格式字符串</returns>
        public override string ToString()
        {
            System.Text.StringBuilder resultsb = new System.Text.StringBuilder();
            resultsb.Append("##########" + protocolName + "##########\r\n");

            // A field that was never set is null and concatenates as empty text, giving an empty
            // pair such as <U></U>.
            resultsb.Append("<U>" + U + "</U>");
            resultsb.Append("<SI>" + SI + "</SI>");
            resultsb.Append("<BI>" + BI + "</BI>");
            return resultsb.ToString();
        }
    }
}
