/*
 * Holds the query parameters for an issue funds information report and renders them as tagged
 * text. The parameters are a trading account, a date range, paging, sorting and a session. Every
 * value lives in a string field. UserID, StartDate, EndDate and SortField pass text through, while
 * Curpage, PageNum, SortDirect and SessionID convert numbers to and from that text.
 * SetProtocolName gives the inherited protocolName its value. GetResponseVO supplies the response
 * type matched to this query, and ToString writes a header from protocolName followed by one
 * <TAG>value</TAG> element per field.
 */
using System;
using System.Text;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportRequestVO
{
    public class IssuefundsinfoReportQueryRequestVO : RequestVO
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
            // Conversion of the stored text is delegated to ConvertType.StrToInt, even while PN is
            // null.
            get { return ConvertType.StrToInt(PN); }
            // Stores the decimal text: Curpage = 2 leaves PN as "2".
            set { PN = value.ToString(); }
        }

        /// <summary>
        /// 页长度
        /// </summary>
        public long PageNum
        {
            get { return ConvertType.StrToLong(PS); }
            // PageNum = 50 stores "50", emitted by ToString as <PS>50</PS>.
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
            // The sign is kept, so -1 is stored as "-1".
            set { ISD = value.ToString(); }
        }

        /// <summary>
        /// Session标识
        /// </summary>
        public long SessionID
        {
            get { return ConvertType.StrToLong(SI); }
            // Writes the full long in decimal into SI.
            set { SI = value.ToString(); }
        }
        #endregion

        public override ResponseVO GetResponseVO()
        {
            // Creates a new response object of the paired type on every call.
            return new IssuefundsinfoReportQueryResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            // Fixed result, independent of any field.
            return true;
        }

        protected override void SetProtocolName()
        {
            // The enum member's name becomes the protocol text shown in ToString's header.
            protocolName = EProtocolName.issuefundsinfo_report_query.ToString();
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // Header is protocolName between ten-character '#' runs plus CRLF; the tags follow on
            // one line with nothing between them.
            sb.Append("##########" + protocolName + "##########\r\n");
            // Unset fields are null and concatenate as empty, e.g. <U></U>.
            sb.Append("<U>" + U + "</U>");
            // Output order U, SI, PN, PS, SF, ISD, ET, ST differs from the field order above.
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
