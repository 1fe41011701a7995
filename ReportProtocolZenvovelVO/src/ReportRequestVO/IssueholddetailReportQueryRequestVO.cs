/*
 * Holds the parameters of an issue holdings detail report query and renders them as tagged text.
 * The parameters are a trading account, a date range, paging, sorting and a session. Each value is
 * a string field. Curpage, PageNum, SortDirect and SessionID expose numbers and convert to and
 * from the stored text; the other properties pass text unchanged. SetProtocolName gives the
 * inherited protocolName its value. GetResponseVO returns the paired response type, and ToString
 * writes a header from protocolName followed by one <TAG>value</TAG> element per field.
 */
using System;
using System.Text;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportRequestVO
{
    public class IssueholddetailReportQueryRequestVO : RequestVO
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
            // Parsing is handed to ConvertType.StrToInt, also while PN remains null.
            get { return ConvertType.StrToInt(PN); }
            // Stores decimal text: Curpage = 1 leaves PN as "1".
            set { PN = value.ToString(); }
        }

        /// <summary>
        /// 页长度
        /// </summary>
        public long PageNum
        {
            get { return ConvertType.StrToLong(PS); }
            // PageNum = 100 stores "100", which ToString writes as <PS>100</PS>.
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
            // Negative values keep their sign, so -1 becomes "-1".
            set { ISD = value.ToString(); }
        }

        /// <summary>
        /// Session标识
        /// </summary>
        public long SessionID
        {
            get { return ConvertType.StrToLong(SI); }
            // The session number is stored as its full decimal text.
            set { SI = value.ToString(); }
        }
        #endregion

        public override ResponseVO GetResponseVO()
        {
            // A new response object of the paired type is built on each call.
            return new IssueholddetailReportQueryResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            // Constant; no field is consulted.
            return true;
        }

        protected override void SetProtocolName()
        {
            // Sets the inherited protocolName to the enum member's name used in ToString's header.
            protocolName = EProtocolName.issueholddetail_report_query.ToString();
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // protocolName framed by ten '#' each side, then CRLF; tags follow on a single line.
            sb.Append("##########" + protocolName + "##########\r\n");
            // Unset fields are null and concatenate as empty elements such as <U></U>.
            sb.Append("<U>" + U + "</U>");
            // The order U, SI, PN, PS, SF, ISD, ET, ST differs from the order the fields are
            // declared.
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
