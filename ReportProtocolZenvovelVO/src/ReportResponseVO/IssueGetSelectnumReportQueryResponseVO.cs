/*
 * Represents the issuegetselectnum report query response. It has only a result object, with no row
 * list. ToString prints the banner and then the result or a null marker.
 */
using System.Text;

using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;

namespace ReportProtocol.Zenvovel.VO.ReportResponseVO
{
    public class IssueGetSelectnumReportQueryResponseVO : ResponseVO
    {
        /// <summary>
        /// Sole payload; there is no list wrapper in this response.
        /// </summary>
        private IssueGetSelectnumReportQueryResultVO RESULT;

        public IssueGetSelectnumReportQueryResultVO Result
        {
            get
            {
                return this.RESULT;
            }
        }

        public override string ToString()
        {
            StringBuilder sbResult = new StringBuilder();

            sbResult.Append("##########" + this.protocolName + "##########" + "\r\n");

            if (this.RESULT != null)
            {
                sbResult.Append(this.RESULT.ToString());
            }
            else
            {
                sbResult.Append("RESULT为null");
            }

            // No trailing line break is added, unlike the list-bearing responses.
            return sbResult.ToString();
        }

        protected override void SetProtocolName()
        {
            // Sets the banner name to "issuegetselectnum_report_query".
            this.protocolName = EProtocolName.issuegetselectnum_report_query.ToString();
        }
    }
}
