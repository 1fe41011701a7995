/*
 * Holds the query inputs for the react_fundsinfo_report_query protocol: user, session, start and
 * end dates, page values and sort settings. Every value lives in a string field whose text
 * ToString copies straight into tags, while the typed properties convert on each get and set.
 * GetResponseVO returns a new ReactFundsInfoReportQueryResponseVO for the reply.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace ReportProtocol.Zenvovel.VO.ReportRequestVO
{
    /// <summary>
    /// 现货资金信息报表查询协议VO类
    /// </summary>
    public class ReactFundsInfoReportQueryRequestVO : RequestVO
    {
        private string U;
        public string UserID { get { return this.U; } set { this.U = value; } }
        private string ST;
        public string StartDate { get { return this.ST; } set { this.ST = value; } }
        private string ET;
        public string EndDate { get { return this.ET; } set { this.ET = value; } }
        private string PN;
        public int Curpage { get { return UtilCommon.ConvertType.StrToInt(this.PN); } set { this.PN = value.ToString(); } }
        private string PS;
        public long PageNum { get { return UtilCommon.ConvertType.StrToLong(this.PS); } set { this.PS = value.ToString(); } }
        private string SF;
        public string SortField { get { return this.SF; } set { this.SF = value; } }
        private string ISD;
        /// <summary>
        /// SortDirect is a short kept as text in ISD: setting -1 stores "-1" and prints
        /// &lt;ISD&gt;-1&lt;/ISD&gt;; StartDate, EndDate and SortField pass through as plain
        /// strings.
        /// </summary>
        public short SortDirect { get { return UtilCommon.ConvertType.StrToShort(this.ISD); } set { this.ISD = value.ToString(); } }

        private string SI;
        public long SessionID { get { return UtilCommon.ConvertType.StrToLong(this.SI); } set { this.SI = value.ToString(); } }


        public override ResponseVO GetResponseVO()
        {
            return new ReportResponseVO.ReactFundsInfoReportQueryResponseVO();
        }
        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }

        protected override void SetProtocolName()
        {
            // ToString reads protocolName for its header, so the name set here,
            // react_fundsinfo_report_query, is what the dump shows.
            this.protocolName = EProtocolName.react_fundsinfo_report_query.ToString();
        }
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // Tags follow the fixed order U, SI, PN, PS, SF, ISD, ET, ST; a null field
            // concatenates as empty, for example <ET></ET>.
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
