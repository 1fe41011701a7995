/*
 * Keeps a user, a session, a date range and paging and sort settings for one report query, all
 * held as strings so the numeric properties convert on each access. The class fixes the request's
 * protocol name and supplies a new SaleResaleRecordQueryResponseVO for the reply. ToString renders
 * the stored text as tags under a protocol header.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportRequestVO
{
    /// <summary>
    /// 直供转售记录报表查询请求VO
    /// </summary>
    public class SaleResaleRecordQueryRequestVO : RequestVO
    {
        /// <summary>
        /// Raw text for UserID; it is set and returned as is, and ToString writes it first after
        /// the header.
        /// </summary>
        private string U;
        /// <summary>
        /// 用户代号
        /// </summary>
        public string UserID
        {
            get { return U; }
            set { U = value; }
        }

        /// <summary>
        /// 结果开始日期
        /// </summary>
        private string ST;
        /// <summary>
        /// 结果开始日期
        /// </summary>
        public string StartDate
        {
            get { return ST; }
            set { ST = value; }
        }

        /// <summary>
        /// 结果结束日期
        /// </summary>
        private string ET;
        /// <summary>
        /// 结果结束日期
        /// </summary>
        public string EndDate
        {
            get { return ET; }
            set { ET = value; }
        }

        /// <summary>
        /// 当前页数
        /// </summary>
        private string PN;
        /// <summary>
        /// 当前页数
        /// </summary>
        public int Curpage
        {
            // The getter parses the stored text via ConvertType on every read and the setter
            // stores decimal text, so Curpage = 4 leaves "4" and ToString writes <PN>4</PN>.
            get { return ConvertType.StrToInt(PN); }
            set { PN = value.ToString(); }
        }

        /// <summary>
        /// 每页记录数
        /// </summary>
        private string PS;
        /// <summary>
        /// 每页记录数
        /// </summary>
        public long PageNum
        {
            get { return ConvertType.StrToLong(PS); }
            set { PS = value.ToString(); }
        }

        /// <summary>
        /// 排序域名
        /// </summary>
        private string SF;
        /// <summary>
        /// 排序域名
        /// </summary>
        public string SortField
        {
            get { return SF; }
            set { SF = value; }
        }

        /// <summary>
        /// 排序方向 -1逆序 0和1正序
        /// </summary>
        private string ISD;
        /// <summary>
        /// 排序方向 -1逆序 0和1正序
        /// </summary>
        public short SortDirect
        {
            // Kept as text like the paging fields; SortDirect = -1 stores "-1", shown by ToString
            // as <ISD>-1</ISD>.
            get { return ConvertType.StrToShort(ISD); }
            set { ISD = value.ToString(); }
        }

        /// <summary>
        /// sessionID
        /// </summary>
        private string SI;
        /// <summary>
        /// sessionID
        /// </summary>
        public long SessionID
        {
            get { return ConvertType.StrToLong(SI); }
            set { SI = value.ToString(); }
        }

        /// <summary>
        /// Every call yields a new response object of the matching report type.
        /// </summary>
        public override ResponseVO GetResponseVO()
        {
            return new SaleResaleRecordQueryResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }

        protected override void SetProtocolName()
        {
            // The enum member's name becomes the protocol text unchanged, here
            // issueresale_report_query, and ToString's header shows it.
            this.protocolName = EProtocolName.issueresale_report_query.ToString();
        }

        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // Only this header carries a CRLF; the tags after it are joined without separators in
            // the order U, SI, PN, PS, SF, ISD, ET, ST, and an unset field shows as an empty pair
            // such as <U></U>, since null concatenates as an empty string.
            sb.Append("##########" + this.protocolName + "##########\r\n");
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
