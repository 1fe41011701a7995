/*
 * Holds the parameters of an issue trade detail report query and turns them into tagged text. The
 * parameters are a trading account, a date range, paging, sorting and a session. Every value is a
 * string field. UserID, StartDate, EndDate and SortField pass text through, and Curpage, PageNum,
 * SortDirect and SessionID convert numbers to and from that text. SetProtocolName sets the
 * inherited protocolName. GetResponseVO hands out the matching response type, and ToString writes
 * a header from protocolName followed by one <TAG>value</TAG> element per field.
 */
using System;
using System.Text;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportRequestVO
{
    public class IssuetradedetailReportQueryRequestVO : RequestVO
    {
        #region 私有成员
        private string U;    //交易账号
        private string ST;  //开始时间
        private string ET;  //结束时间
        private string PN;  ///当前页
        private string PS;  ///页长度
        private string SF;  ///排序域
        private string ISD; ///排序方式
        private string SI;  ///Session标识
        #endregion

        #region 公用属性
        /// <summary>
        /// 交易账号
        /// </summary>
        public string UserID
        {
            get { return U; }
            set { U = value; }
        }


        /// <summary>
        ///开始时间
        /// </summary>
        public string StartDate
        {
            get { return ST; }
            set { ST = value; }
        }

        /// <summary>
        ///结束时间
        /// </summary>
        public string EndDate
        {
            get { return ET; }
            set { ET = value; }
        }


        /// <summary>
        /// 当前页
        /// </summary>
        public int Curpage
        {
            // ConvertType.StrToInt does the parsing, including for a PN that is still null.
            get { return ConvertType.StrToInt(PN); }
            // Stores decimal text: Curpage = 2 gives PN = "2".
            set { PN = value.ToString(); }
        }

        /// <summary>
        /// 页长度
        /// </summary>
        public long PageNum
        {
            get { return ConvertType.StrToLong(PS); }
            // PageNum = 25 stores "25", shown as <PS>25</PS>.
            set { PS = value.ToString(); }
        }

        /// <summary>
        /// 排序域
        /// </summary>
        public string SortField
        {
            get { return SF; }
            set { SF = value; }
        }

        /// <summary>
        /// 排序方式
        /// </summary>
        public Int16 SortDirect
        {
            get { return ConvertType.StrToShort(ISD); }
            // A value of -1 is kept as "-1".
            set { ISD = value.ToString(); }
        }

        /// <summary>
        /// Session标识
        /// </summary>
        public long SessionID
        {
            get { return ConvertType.StrToLong(SI); }
            // The full long is stored as its decimal text.
            set { SI = value.ToString(); }
        }
        #endregion

        public override ResponseVO GetResponseVO()
        {
            // A new response object of the paired type is created on every call.
            return new IssuetradedetailReportQueryResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            // Fixed result; the fields play no part.
            return true;
        }

        protected override void SetProtocolName()
        {
            // Uses the enum member's name as protocol text for ToString's header.
            protocolName = EProtocolName.issuetradedetail_report_query.ToString();
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // protocolName between ten-character '#' runs, then CRLF; tags follow on one line.
            sb.Append("##########" + protocolName + "##########\r\n");
            // Unset fields are null and concatenate as empty, giving e.g. <U></U>.
            sb.Append("<U>" + U + "</U>");
            // The output order U, SI, PN, PS, SF, ISD, ET, ST is not the declaration order.
            sb.Append("<SI>" + SI + "</SI>");
            sb.Append("<PN>" + PN + "</PN>");
            sb.Append("<PS>" + PS + "</PS>");
            sb.Append("<SF>" + SF + "</SF>");
            sb.Append("<ISD>" + ISD + "</ISD>");
            sb.Append("<ET>" + ET + "</ET>");
            sb.Append("<ST>" + ST + "</ST>");

            return sb.ToString();
        }
    }
}
