/*
 * Collects a user, session, date range, paging and sort inputs for the
 * timebargainholddetail_report_query protocol as strings. Numeric properties write those strings
 * on set and parse them on get, so ToString prints exactly what was stored. GetResponseVO hands
 * back a new TimebargainHoldDetailReportQueryResponseVO for the reply.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace ReportProtocol.Zenvovel.VO.ReportRequestVO
{
    /// <summary>
    /// 分时持仓明细报表查询协议VO类
    /// </summary>
    public class TimebargainHoldDetailReportQueryRequestVO : RequestVO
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
        /// SessionID 900 is kept as "900" in SI and appears as &lt;SI&gt;900&lt;/SI&gt; right after
        /// the U tag.
        /// </summary>
        public long SessionID { get { return UtilCommon.ConvertType.StrToLong(this.SI); } set { this.SI = value.ToString(); } }


        public override ResponseVO GetResponseVO()
        {
            return new ReportResponseVO.TimebargainHoldDetailReportQueryResponseVO();
        }
        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }

        protected override void SetProtocolName()
        {
            // The identifier stored here is the text ToString shows between the # banners.
            this.protocolName = EProtocolName.timebargainholddetail_report_query.ToString();
        }
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // After the CRLF-terminated header, tags come in the order U, SI, PN, PS, SF, ISD, ET,
            // ST; null fields concatenate as empty.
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
