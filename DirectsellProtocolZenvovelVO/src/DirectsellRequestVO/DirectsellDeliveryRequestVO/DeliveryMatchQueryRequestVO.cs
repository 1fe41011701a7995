/*
 * Builds the request for the dlvr_matchdispose protocol. It holds a user id, a session id and a
 * match id as strings behind typed properties. MID is passed through unchanged, so an empty string
 * or * reaches ToString exactly as it was set. GetResponseVO pairs the request with
 * DeliveryMatchQueryResponseVO. ToString prints the protocol header, followed by the U, SI and MID
 * tags.
 */
using System.Linq;
using System.Text;
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellDeliveryResponseVO;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellDeliveryRequestVO
{
    /// <summary>
    /// 仓单配对查询请求VO
    /// </summary>
    public class DeliveryMatchQueryRequestVO : RequestVO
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
        /// 配对编号(不传则查当日当前会话当前用户的配对信息；可输入*，则表示查该会话该机构的配对信息)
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
            // Each read parses SI through ConvertType.StrToLong. The raw text stays in SI for
            // ToString.
            get { return UtilCommon.ConvertType.StrToLong(this.SI); }
            // Setting 42 stores "42", which ToString prints as <SI>42</SI>.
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
            // Each call returns a new match-query response. That response also sets its name from
            // dlvr_matchdispose.
            return new DeliveryMatchQueryResponseVO();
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
        /// 例如：protocolName = EProtocolName.dlvr_matchdispose.ToString();
        /// </summary>
        protected override void SetProtocolName()
        {
            // The protocol name is the enum member dlvr_matchdispose, not a name derived from the
            // class name. Both the header and the paired response use it.
            protocolName = EProtocolName.dlvr_matchdispose.ToString();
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
            // MID is the last tag. The match query sends no delivery-way field.
            sb.Append("<MID>" + MID + "</MID>");

            return sb.ToString();
        }
	}
}
