/*
 * Builds the request for the dlvr_match_bill protocol. It carries a user id, a session id, a match
 * id and a delivery way, and keeps all four as strings. The typed properties convert to and from
 * those strings. SetProtocolName fixes the protocol name, and GetResponseVO returns the matching
 * DeliveryMatchBillQueryResponseVO, which uses the same name. ToString prints the name as a header
 * line, then one tag per field in the order the fields are declared.
 */
using System.Linq;
using System.Text;
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellDeliveryResponseVO;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellDeliveryRequestVO
{
    /// <summary>
    /// 仓单配对代替仓单查询请求VO
    /// </summary>
    public class DeliveryMatchBillQueryRequestVO : RequestVO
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
        /// 配对编号
        /// </summary>
        private string MID = string.Empty;
        /// <summary>
        /// 仓单交割 delivery:0 自动转标准提货，仓单交割 autodlvr：1 自动通知交割（注意当前交易日）  
        /// </summary>
        private string DW = string.Empty;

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
            // The session id is stored as text, and each read parses SI through
            // ConvertType.StrToLong. What an empty or non-numeric SI returns is decided by that
            // helper.
            get { return UtilCommon.ConvertType.StrToLong(this.SI); }
            // The setter stores the decimal text. Setting 12345 makes SI "12345", which ToString
            // prints as <SI>12345</SI>.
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
        /// 交割方式
        /// </summary>
        public short DeliveryWay
        {
            // This is the same string round trip as SessionID, but the value is narrowed to short
            // through ConvertType.StrToShort.
            get { return UtilCommon.ConvertType.StrToShort(this.DW); }
            // Setting 1 stores "1" in DW, so ToString emits <DW>1</DW> after the MID tag.
            set { this.DW = value.ToString(); }
        }

        /// <summary>
        /// 根据请求VO获取响应VO
        /// </summary>
        /// <returns>响应VO</returns>
        public override ResponseVO GetResponseVO()
        {
            // Each call creates a new, empty response object. Its SetProtocolName uses the same
            // dlvr_match_bill member as this request.
            return new DeliveryMatchBillQueryResponseVO();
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
        /// 例如：protocolName = EProtocolName.dlvr_match_bill.ToString();
        /// </summary>
        protected override void SetProtocolName()
        {
            // The enum member name becomes the protocol name, so renaming that member changes the
            // header that ToString writes.
            protocolName = EProtocolName.dlvr_match_bill.ToString();
        }

        /// <summary>
        /// 获取字符串形式的请求
        /// </summary>
        /// <returns>字符串形式的请求</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            // The header comes first, for example ##########dlvr_match_bill########## followed by
            // CR LF, and then the field tags.
            sb.Append("##########" + protocolName + "##########\r\n");

            sb.Append("<U>" + U + "</U>");
            sb.Append("<SI>" + SI + "</SI>");
            sb.Append("<MID>" + MID + "</MID>");
            // DW is the last tag, and no line break follows it. The result is the header line plus
            // four tags on one line.
            sb.Append("<DW>" + DW + "</DW>");

            return sb.ToString();
        }
	}
}
