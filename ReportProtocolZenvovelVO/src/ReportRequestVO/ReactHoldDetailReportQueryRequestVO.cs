/*
 * Collects a user, session, date range, paging and sort inputs for the
 * react_holddetail_report_query protocol as strings. Numeric properties format values into those
 * strings on set and parse them on get, so ToString prints exactly what was stored. GetResponseVO
 * hands back a new ReactHoldDetailReportQueryResponseVO for the reply.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace ReportProtocol.Zenvovel.VO.ReportRequestVO
{
    /// <summary>
    /// 现货持仓明细报表查询协议VO类
    /// </summary>
    public class ReactHoldDetailReportQueryRequestVO : RequestVO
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
        public short SortDirect { get { return UtilCommon.ConvertType.StrToShort(this.ISD); } set { this.ISD = value.ToString(); } }

        private string SI;
        /// <summary>
        /// SessionID 5000 is stored as "5000" in SI and appears as &lt;SI&gt;5000&lt;/SI&gt;,
        /// second in the dump after U.
        /// </summary>
        public long SessionID { get { return UtilCommon.ConvertType.StrToLong(this.SI); } set { this.SI = value.ToString(); } }


        public override ResponseVO GetResponseVO()
        {
            // A new response object is built on every call, so separate calls never share one
            // instance.
            return new ReportResponseVO.ReactHoldDetailReportQueryResponseVO();
        }
        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }

        protected override void SetProtocolName()
        {
            this.protocolName = EProtocolName.react_holddetail_report_query.ToString();
        }
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // Field text is appended in the order U, SI, PN, PS, SF, ISD, ET, ST; unset fields are
            // null and produce empty tag pairs.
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
