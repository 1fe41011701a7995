/*
 * Carries a trading account, a date range and a session for an operation report query and renders
 * them as tagged text. Each value is stored as a string. The account and dates pass through
 * unchanged, while SessionID converts a long to and from its text. SetProtocolName fills the
 * inherited protocolName, which ToString prints as a header before one element per field.
 */
using System.Text;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportRequestVO
{
    public class OperationReportQueryRequestVO : RequestVO
    {
        #region 私有成员
        private string U;           /// 交易账号
        private string ST;          /// 开始时间
        private string ET;          /// 结束时间
        private string SI;          // Session标识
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
        /// Session标识
        /// </summary>
        public long SessionID
        {
            // Parsing is left to ConvertType.StrToLong, even when SI is still null.
            get { return ConvertType.StrToLong(SI); }
            // SessionID = 7 stores "7".
            set { SI = value.ToString(); }
        }
        #endregion

        public override ResponseVO GetResponseVO()
        {
            // Each call returns a new OperationreportqueryResponseVO.
            return new OperationreportqueryResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            // Always true, independent of the fields.
            return true;
        }

        protected override void SetProtocolName()
        {
            // The enum member's name is the header text ToString prints.
            protocolName = EProtocolName.operation_report_query.ToString();
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // Ten '#' on each side of protocolName, then CRLF.
            sb.Append("##########" + protocolName + "##########\r\n");
            // An unset field is null and concatenates as an empty element.
            sb.Append("<U>" + U + "</U>");
            // Output order is U, SI, ET, ST.
            sb.Append("<SI>" + SI + "</SI>");
            sb.Append("<ET>" + ET + "</ET>");
            sb.Append("<ST>" + ST + "</ST>");

            return sb.ToString();
        }
    }
}
