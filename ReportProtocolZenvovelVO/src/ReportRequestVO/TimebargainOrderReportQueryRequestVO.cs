/*
 * Keeps the user, session, date range, paging and sort inputs of the timebargainorder_report_query
 * protocol as strings. Numeric properties format values into those strings on set and parse them
 * on get, so ToString shows the stored text. GetResponseVO returns a new
 * TimebargainOrderReportQueryResponseVO for the reply.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace ReportProtocol.Zenvovel.VO.ReportRequestVO
{
    /// <summary>
    /// 分时报盘报表查询协议VO类
    /// </summary>
    public class TimebargainOrderReportQueryRequestVO : RequestVO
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
        /// SortDirect -1 is stored as "-1" in ISD and printed as &lt;ISD&gt;-1&lt;/ISD&gt;; reads
        /// convert it back with StrToShort.
        /// </summary>
        public short SortDirect { get { return UtilCommon.ConvertType.StrToShort(this.ISD); } set { this.ISD = value.ToString(); } }
        private string SI;
        public long SessionID { get { return UtilCommon.ConvertType.StrToLong(this.SI); } set { this.SI = value.ToString(); } }


        public override ResponseVO GetResponseVO()
        {
            return new ReportResponseVO.TimebargainOrderReportQueryResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }

        protected override void SetProtocolName()
        {
            // ToString reads protocolName for its header, so the identifier set here,
            // timebargainorder_report_query, is what the dump shows.
            this.protocolName = EProtocolName.timebargainorder_report_query.ToString();
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // Tags appear in the fixed order U, SI, PN, PS, SF, ISD, ET, ST; values are
            // concatenated as stored, so null fields give empty tags.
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
