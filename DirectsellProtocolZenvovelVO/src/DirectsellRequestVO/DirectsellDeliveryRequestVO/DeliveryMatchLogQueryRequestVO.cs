/*
 * Builds the request for the dlvr_match_log protocol. It carries a user id, a session id and a
 * match id as strings, with typed properties over them. GetResponseVO pairs the request with
 * DeliveryMatchLogQueryResponseVO, which sets the same protocol name. ToString prints a header
 * line with that name, followed by the U, SI and MID tags in that order.
 */
using System.Linq;
using System.Text;
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellDeliveryResponseVO;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellDeliveryRequestVO
{
    /// <summary>
    /// 仓单配对日志查询请求VO
    /// </summary>
    public class DeliveryMatchLogQueryRequestVO : RequestVO
    {
        /// <summary>
        /// 用户编号
        /// </summary>
        private string U = string.Empty;
        /// <summary>
        /// 会话编号
        /// </summary>
        private string SI = string.Empty;
        /// <summary>
        /// 配对编号（不传则查当前交易日，传则按具体日期查询）
        /// </summary>
        private string MID = string.Empty;

        /// <summary>
        /// 用户编号
        /// </summary>
        public string UserID
        {
            get { return U; }
            set { U = value; }
        }

        /// <summary>
        /// 会话编号（每个协议的SessionID与第一次登陆的SessionID相同）
        /// </summary>
        public long SessionID
        {
            // Each read parses SI through ConvertType.StrToLong. The stored text, not the parsed
            // number, is what ToString prints.
            get { return UtilCommon.ConvertType.StrToLong(this.SI); }
            // Setting 987 stores "987", which gives <SI>987</SI> in ToString.
            set { this.SI = value.ToString(); }
        }

        /// <summary>
        /// 配对编号
        /// </summary>
        public string MarchID
        {
            get { return MID; }
            set { MID = value; }
        }

        /// <summary>
        /// 根据请求VO获取响应VO
        /// </summary>
        /// <returns>响应VO</returns>
        public override ResponseVO GetResponseVO()
        {
            // Each call returns a new log-query response. Its protocol name matches the
            // dlvr_match_log value set below.
            return new DeliveryMatchLogQueryResponseVO();
        }

        /// <summary>
        /// 是否为安全通讯的URL
        /// </summary>
        /// <returns>安全通讯-true;非安全通讯-false</returns>
        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }

        /// <summary>
        /// 设置协议名（在此方法里设置成员变量【protocolName】的值）
        /// 例如：protocolName = EProtocolName.dlvr_match_log.ToString();
        /// </summary>
        protected override void SetProtocolName()
        {
            // The header and the paired response both take this enum member's name, so the two
            // stay aligned only while both use dlvr_match_log.
            protocolName = EProtocolName.dlvr_match_log.ToString();
        }

        /// <summary>
        /// 获取字符串形式的请求
        /// </summary>
        /// <returns>字符串形式的请求</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("##########" + protocolName + "##########\r\n");

            sb.Append("<U>" + U + "</U>");
            sb.Append("<SI>" + SI + "</SI>");
            // Unlike the bill query, no DW tag follows MID. The output ends after these three
            // tags, with no trailing line break.
            sb.Append("<MID>" + MID + "</MID>");

            return sb.ToString();
        }
	}
}
