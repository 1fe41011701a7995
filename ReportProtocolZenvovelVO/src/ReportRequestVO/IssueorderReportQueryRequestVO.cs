/*
 * Gathers the parameters of an issue order report query and renders them as tagged text. The
 * parameters are a trading account, a date range, paging, sorting and a session. All values are
 * held as strings. The paging, sort-direction and session properties are numeric and convert on
 * each access, while account, dates and sort field pass text straight through. SetProtocolName
 * fills the inherited protocolName, GetResponseVO supplies the matching response type, and
 * ToString prints a protocolName header and one element per field.
 */
using System;
using System.Text;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportRequestVO
{
    public class IssueorderReportQueryRequestVO : RequestVO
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
            // The stored text is parsed by ConvertType.StrToInt, even when PN is null because
            // nothing was set.
            get { return ConvertType.StrToInt(PN); }
            // Curpage = 5 stores "5".
            set { PN = value.ToString(); }
        }

        /// <summary>
        /// 页长度
        /// </summary>
        public long PageNum
        {
            get { return ConvertType.StrToLong(PS); }
            // Page length is stored as decimal text, e.g. 30 becomes "30".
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
            // -1 is stored as "-1", with its sign.
            set { ISD = value.ToString(); }
        }

        /// <summary>
        /// Session标识
        /// </summary>
        public long SessionID
        {
            get { return ConvertType.StrToLong(SI); }
            // Writes the long's decimal text into SI.
            set { SI = value.ToString(); }
        }
        #endregion

        public override ResponseVO GetResponseVO()
        {
            // Returns a new response object of the paired type each time.
            return new IssueorderReportQueryResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            // Always true for this request.
            return true;
        }

        protected override void SetProtocolName()
        {
            // The enum member's name becomes the header text in ToString.
            protocolName = EProtocolName.issueorder_report_query.ToString();
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // Ten '#' around protocolName and a CRLF, then all tags with no separators.
            sb.Append("##########" + protocolName + "##########\r\n");
            // A never-set field is null and is concatenated as empty text.
            sb.Append("<U>" + U + "</U>");
            // Tags are emitted as U, SI, PN, PS, SF, ISD, ET, ST.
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
