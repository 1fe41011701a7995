/*
 * Carries a trading account, a delivery application number and a session id for one query and
 * renders them as tagged text. Unlike the numeric session fields elsewhere, all three properties
 * are plain strings stored and returned unchanged. ToString prints a protocolName header followed
 * by one element per field.
 */
using System.Text;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace ReportProtocol.Zenvovel.VO.ReportRequestVO
{
    public class IssueGetSelectnumReportQueryRequestVO : RequestVO
    {
        /// <summary>
        /// Fields start as string.Empty, so ToString gives empty elements such as
        /// &lt;DAI&gt;&lt;/DAI&gt; before anything is set.
        /// </summary>
        private string U = string.Empty;//交易账号
        private string DAI = string.Empty;//发货申请编号
        private string SI = string.Empty;//sessionid

        /// <summary>
        /// 交易账号
        /// </summary>
        public string UserID
        {
            get { return U; }
            set { U = value; }
        }

        /// <summary>
        /// 发货申请编号
        /// </summary>
        public string DeliveryApplyID
        {
            get { return DAI; }
            set { DAI = value; }
        }

        /// <summary>
        /// session ID
        /// </summary>
        public string SessionID
        {
            // Passed through as text with no numeric conversion.
            get { return SI; }
            set { SI = value; }
        }

        public override ResponseVO GetResponseVO()
        {
            // Each call returns a new instance of the paired response type.
            return new IssueGetSelectnumReportQueryResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }

        protected override void SetProtocolName()
        {
            // Assigns the enum member's name to the inherited protocolName used in the header.
            protocolName = EProtocolName.issuegetselectnum_report_query.ToString();
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // Ten '#' on each side of protocolName, then CRLF before the tags.
            sb.Append("##########" + protocolName + "##########\r\n");
            // A null set through a property also concatenates as empty text.
            sb.Append("<U>" + U + "</U>");
            sb.Append("<DAI>" + DAI + "</DAI>");
            sb.Append("<SI>" + SI + "</SI>");

            return sb.ToString();
        }
    }
}
