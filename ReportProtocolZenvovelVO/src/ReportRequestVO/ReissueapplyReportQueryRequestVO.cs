/*
 * Carries one report query for the issueapply_report_query protocol: user, session, date range,
 * paging and sort. Values live as strings in short-named fields, and the numeric properties
 * convert on every get and set. ToString dumps the raw fields under a protocol-name header, and
 * the overrides bind the request to its response type and protocol name.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportRequestVO
{
    /// <summary>
    /// web参数类，传给web端的TradeVO包
    /// </summary>
    public class ReissueapplyReportQueryRequestVO : RequestVO
    {
        /// <summary>
        /// Backing text for UserID, stored unchanged and printed first by ToString.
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
            // Parsed from PN on each read with ConvertType.StrToInt; only the string form is kept.
            get { return ConvertType.StrToInt(PN); }
            // Curpage = 3 stores "3" in PN, which ToString prints as <PN>3</PN>.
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
            get { return ConvertType.StrToShort(ISD); }
            // Setting -1 stores "-1" in ISD, and the getter parses it back with StrToShort.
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

        public override ResponseVO GetResponseVO()
        {
            // Returns a new ReissueapplyReportQueryResponseVO on each call, pairing this request
            // with its response type.
            return new ReissueapplyReportQueryResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }

        protected override void SetProtocolName()
        {
            // Stores the enum member name issueapply_report_query, which ToString prints in its
            // header.
            this.protocolName = EProtocolName.issueapply_report_query.ToString();
        }

        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // If protocolName is still null, the header shows only the two runs of hash marks.
            sb.Append("##########" + this.protocolName + "##########\r\n");
            // Tags follow the fixed order U, SI, PN, PS, SF, ISD, ET, ST, not declaration order,
            // with no separators, and hold the raw field text; a null field prints as an empty
            // pair such as <U></U>.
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
