/*
 * Holds the parameters of a quote delivery report query and renders them as tagged text. The
 * parameters are a trading account, a date range, paging, sorting and a session. Every value is a
 * string field. Curpage, PageNum, SortDirect and SessionID expose numbers and convert to and from
 * the stored text, while the other properties pass text unchanged. SetProtocolName sets the
 * inherited protocolName. GetResponseVO returns the response type paired with this query, and
 * ToString prints a protocolName header followed by one element per field.
 */
using System;
using System.Text;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportRequestVO
{
    public class QuotedeliveryReportQueryRequestVO : RequestVO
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
            // Parsing goes through ConvertType.StrToInt, also when PN is still null.
            get { return ConvertType.StrToInt(PN); }
            // Curpage = 2 stores "2" in PN.
            set { PN = value.ToString(); }
        }

        /// <summary>
        /// 页长度
        /// </summary>
        public long PageNum
        {
            get { return ConvertType.StrToLong(PS); }
            // Page length is kept as decimal text, e.g. 10 becomes "10".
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
            // -1 is stored with its sign as "-1".
            set { ISD = value.ToString(); }
        }

        /// <summary>
        /// Session标识
        /// </summary>
        public long SessionID
        {
            get { return ConvertType.StrToLong(SI); }
            // SI holds the long's full decimal text.
            set { SI = value.ToString(); }
        }
        #endregion

        public override ResponseVO GetResponseVO()
        {
            // Returns a new response object of the paired type on every call.
            return new QuotedeliveryReportQueryResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            // Always true, with no field consulted.
            return true;
        }

        protected override void SetProtocolName()
        {
            // The enum member's name becomes the protocol text in ToString's header.
            protocolName = EProtocolName.quotedelivery_report_query.ToString();
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // Ten '#' on each side of protocolName, then CRLF, then all tags back to back.
            sb.Append("##########" + protocolName + "##########\r\n");
            // A never-assigned field is null and concatenates as empty text.
            sb.Append("<U>" + U + "</U>");
            // Tags are written as U, SI, PN, PS, SF, ISD, ET, ST, not in declaration order.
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
