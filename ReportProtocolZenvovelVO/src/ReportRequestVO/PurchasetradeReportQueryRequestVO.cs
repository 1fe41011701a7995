/*
 * Gathers the parameters of a purchase trade report query and renders them as tagged text. The
 * parameters are a trading account, a date range, paging, sorting and a session. Each value is
 * stored as a string. The paging, sort-direction and session properties are numeric and convert on
 * every get and set; the account, dates and sort field pass through. SetProtocolName takes the
 * inherited protocolName from the trustpurchasetrade_report_query enum member. GetResponseVO
 * supplies the matching response type, and ToString writes a header from protocolName followed by
 * one <TAG>value</TAG> element per field.
 */
using System;
using System.Text;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportRequestVO
{
    public class PurchasetradeReportQueryRequestVO : RequestVO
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
            // ConvertType.StrToInt parses the stored text, including a PN still null.
            get { return ConvertType.StrToInt(PN); }
            // Stores decimal text: Curpage = 6 gives "6".
            set { PN = value.ToString(); }
        }

        /// <summary>
        /// 页长度
        /// </summary>
        public long PageNum
        {
            get { return ConvertType.StrToLong(PS); }
            // PageNum = 15 stores "15", written as <PS>15</PS>.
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
            // A negative direction keeps its sign, e.g. "-1".
            set { ISD = value.ToString(); }
        }

        /// <summary>
        /// Session标识
        /// </summary>
        public long SessionID
        {
            get { return ConvertType.StrToLong(SI); }
            // The long is stored as its decimal text.
            set { SI = value.ToString(); }
        }
        #endregion

        public override ResponseVO GetResponseVO()
        {
            // Each call creates a new response object of the paired type.
            return new PurchasetradeReportQueryResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            // Constant; the request's fields do not affect it.
            return true;
        }

        protected override void SetProtocolName()
        {
            // The text used is the name trustpurchasetrade_report_query, which ToString prints in
            // its header.
            protocolName = EProtocolName.trustpurchasetrade_report_query.ToString();
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // protocolName between runs of ten '#', ended by CRLF; tags follow on one line.
            sb.Append("##########" + protocolName + "##########\r\n");
            // Unset fields are null and concatenate as empty elements such as <U></U>.
            sb.Append("<U>" + U + "</U>");
            // Output order U, SI, PN, PS, SF, ISD, ET, ST differs from the field order.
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
