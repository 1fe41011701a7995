/*
 * Gathers the parameters of a quote funds information report query and turns them into tagged
 * text. The parameters are a trading account, a date range, paging, sorting and a session. All are
 * held as strings. The paging, sort-direction and session properties are numeric and convert on
 * each access, while the account, dates and sort field pass text through. SetProtocolName fills
 * the inherited protocolName, GetResponseVO supplies the matching response type, and ToString
 * writes a header from protocolName followed by one <TAG>value</TAG> element per field.
 */
using System;
using System.Text;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportRequestVO
{
    public class QuotefundsinfoReportQueryRequestVO : RequestVO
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
            // The stored text is parsed by ConvertType.StrToInt, even when PN is null.
            get { return ConvertType.StrToInt(PN); }
            // Stores decimal text: Curpage = 8 gives PN = "8".
            set { PN = value.ToString(); }
        }

        /// <summary>
        /// 页长度
        /// </summary>
        public long PageNum
        {
            get { return ConvertType.StrToLong(PS); }
            // PageNum = 60 stores "60", which ToString writes as <PS>60</PS>.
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
            // A value of -1 keeps its sign as "-1".
            set { ISD = value.ToString(); }
        }

        /// <summary>
        /// Session标识
        /// </summary>
        public long SessionID
        {
            get { return ConvertType.StrToLong(SI); }
            // The long is written into SI as decimal text.
            set { SI = value.ToString(); }
        }
        #endregion

        public override ResponseVO GetResponseVO()
        {
            // Every call yields a new response object of the paired type.
            return new QuotefundsinfoReportQueryResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            // Fixed result, independent of the request's fields.
            return true;
        }

        protected override void SetProtocolName()
        {
            // Uses the enum member's name, which ToString shows in its header.
            protocolName = EProtocolName.quotefundsinfo_report_query.ToString();
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // protocolName framed by ten '#' each side and a CRLF; tags follow on one line.
            sb.Append("##########" + protocolName + "##########\r\n");
            // Unset fields are null and concatenate as empty elements.
            sb.Append("<U>" + U + "</U>");
            // The output order U, SI, PN, PS, SF, ISD, ET, ST is not the field order.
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
