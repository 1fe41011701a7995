/*
 * Request message for the broadcast_query protocol, carrying user, session, paging, date range and
 * broadcast type. Every value is kept as a string in a short-named field, and the numeric
 * properties convert on each get and set through ConvertType and ToString. GetResponseVO pairs the
 * request with BroadcastQueryResponseVO, and ToString lists the fields for display under a
 * protocol-name header.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UserMessageProtocol.Zenvovel.VO.UserMessageResponseVO;
using UtilCommon;
namespace UserMessageProtocol.Zenvovel.VO.UserMessageRequestVO
{
    /// <summary>
    /// 公告查询请求报文类
    /// </summary>
    public class BroadcastQueryRequestVO : RequestVO
    {
        /// <summary>
        /// 获取公告查询返回报文类
        /// </summary>
        /// <returns>报文基类</returns>
        public override ResponseVO GetResponseVO()
        {
            // Each call creates a new, empty BroadcastQueryResponseVO.
            return new BroadcastQueryResponseVO();
        }

        /// <summary>
        /// 是否安全备份的通讯通道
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
            // The enum name becomes the text "broadcast_query", the same value that
            // BroadcastQueryResponseVO sets.
            protocolName = EProtocolName.broadcast_query.ToString();
        }

        string U;
        string ST;
        string ET;
        string PN;
        string PS;
        string BTY;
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
        /// 开始时间
        /// </summary>
        public string StartDate
        {
            // Dates pass through as plain text, with no parsing or format check here.
            get { return ST; }
            set { ST = value; }
        }

        /// <summary>
        /// 截止时间
        /// </summary>
        public string EndDate
        {
            get { return ET; }
            set { ET = value; }
        }

        /// <summary>
        /// 当前页数
        /// </summary>
        public long CurPageNum
        {
            get { return ConvertType.StrToLong(PN); }
            // Setting 3 stores "3" in PN, and the getter parses it back with
            // ConvertType.StrToLong, so the round trip keeps the value.
            set { PN = value.ToString(); }
        }

        /// <summary>
        /// 总页数
        /// </summary>
        public long PageNum
        {
            get { return ConvertType.StrToLong(PS); }
            set { PS = value.ToString(); }
        }

        /// <summary>
        /// 公告类型
        /// </summary>
        public short BroadcastType
        {
            // The setter writes short.ToString(), so 2 is stored as "2", and the getter parses it
            // with ConvertType.StrToShort.
            get { return ConvertType.StrToShort(BTY); }
            set { BTY = value.ToString(); }
        }

        /// <summary>
        /// 会话ID
        /// </summary>
        public long SessionID
        {
            get { return ConvertType.StrToLong(SI); }
            set { SI = value.ToString(); }
        }


        /// <summary>
        /// 序列化展示
        /// </summary>
        /// <returns>xml格式字符串</returns>
        public override string ToString()
        {
            System.Text.StringBuilder resultsb = new System.Text.StringBuilder();

            resultsb.Append("##########" + protocolName + "##########\r\n");

            // Tags are written in the order U, SI, PN, PS, ST, ET, BTY, which differs from the
            // order the fields are declared. Unset fields produce empty tags such as <PN></PN>.
            resultsb.Append("<U>" + U + "</U>");
            resultsb.Append("<SI>" + SI + "</SI>");
            resultsb.Append("<PN>" + PN + "</PN>");
            resultsb.Append("<PS>" + PS + "</PS>");
            resultsb.Append("<ST>" + ST + "</ST>");
            resultsb.Append("<ET>" + ET + "</ET>");
            resultsb.Append("<BTY>" + BTY + "</BTY>");

            return resultsb.ToString();
        }
    }
}
