/*
 * Carries the user, session, date range, paging and sort inputs of a report query, keeping each
 * value as the exact text that ToString writes out. Typed properties turn numbers into that text
 * on set and parse it back on get. SetProtocolName supplies the name printed in the header, and
 * GetResponseVO supplies a new DirectsellOrderReportQueryResponseVO for the reply.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace ReportProtocol.Zenvovel.VO.ReportRequestVO
{
    /// <summary>
    /// 直销报盘报表查询协议VO类
    /// </summary>
    public class DirectsellOrderReportQueryRequestVO : RequestVO
    {
        private string U;
        public string UserID { get { return this.U; } set { this.U = value; } }
        private string ST;
        public string StartDate { get { return this.ST; } set { this.ST = value; } }
        private string ET;
        public string EndDate { get { return this.ET; } set { this.ET = value; } }
        private string PN;
        /// <summary>
        /// Setting Curpage to 3 stores "3" in PN, so ToString emits &lt;PN&gt;3&lt;/PN&gt;; every
        /// read parses PN again with UtilCommon.ConvertType instead of caching a number.
        /// </summary>
        public int Curpage { get { return UtilCommon.ConvertType.StrToInt(this.PN); } set { this.PN = value.ToString(); } }
        private string PS;
        public long PageNum { get { return UtilCommon.ConvertType.StrToLong(this.PS); } set { this.PS = value.ToString(); } }
        private string SF;
        public string SortField { get { return this.SF; } set { this.SF = value; } }
        private string ISD;
        public short SortDirect { get { return UtilCommon.ConvertType.StrToShort(this.ISD); } set { this.ISD = value.ToString(); } }
        private string SI;
        public long SessionID { get { return UtilCommon.ConvertType.StrToLong(this.SI); } set { this.SI = value.ToString(); } }


        public override ResponseVO GetResponseVO()
        {
            return new ReportResponseVO.DirectsellOrderReportQueryResponseVO();
        }
        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }

        protected override void SetProtocolName()
        {
            // Enum ToString yields the member identifier, here directsellorder_report_query, and
            // ToString places it between the # banners.
            this.protocolName = EProtocolName.directsellorder_report_query.ToString();
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // Tags come in the fixed order U, SI, PN, PS, SF, ISD, ET, ST, not field order; a
            // field never set is null and concatenates as empty, giving for example <SF></SF>.
            sb.Append("##########" + protocolName + "##########\r\n");
            sb.Append("<U>" + this.U + "</U>");
            sb.Append("<SI>" + this.SI + "</SI>");
            sb.Append("<PN>" + this.PN + "</PN>");
            sb.Append("<PS>" + this.PS + "</PS>");
            sb.Append("<SF>" + this.SF + "</SF>");
            sb.Append("<ISD>" + this.ISD + "</ISD>");
            sb.Append("<ET>" + this.ET + "</ET>");
            sb.Append("<ST>" + this.ST + "</ST>");
            return sb.ToString();

        }
    }
}
