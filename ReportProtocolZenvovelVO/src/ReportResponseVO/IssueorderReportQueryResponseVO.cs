/*
 * Wraps the issueorder report query response, consisting of a result object and a list of order
 * rows. Read-only properties expose both parts. ToString builds a multi-line dump that starts with
 * the protocol name set in SetProtocolName, then the result, then one line per row. Null markers
 * replace missing parts.
 */
using System.Text;

using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportProtocol.Zenvovel.VO.ReportResultListVO;

namespace ReportProtocol.Zenvovel.VO.ReportResponseVO
{
    public class IssueorderReportQueryResponseVO : ResponseVO
    {
        private IssueorderReportQueryResultVO RESULT;

        /// <summary>
        /// Wrapper around IssueorderReportQueryList; only read, never replaced, by this class.
        /// </summary>
        private IssueorderReportQueryResultListVO RESULTLIST;

        public IssueorderReportQueryResultVO Result
        {
            get
            {
                return this.RESULT;
            }
        }

        public IssueorderReportQueryResultListVO ResultList
        {
            get
            {
                return this.RESULTLIST;
            }
        }


        protected override void SetProtocolName()
        {
            // Yields "issueorder_report_query" from the enum member name.
            this.protocolName = EProtocolName.issueorder_report_query.ToString();
        }

        public override string ToString()
        {
            StringBuilder sbResult = new StringBuilder();

            sbResult.Append("##########" + this.protocolName + "##########" + "\r\n");

            // The result's ToString output is inserted as is, so any line breaks inside it come
            // from that type.
            if (this.RESULT != null)
            {
                sbResult.Append(this.RESULT.ToString());
            }
            else
            {
                sbResult.Append("RESULT为null");
            }

            sbResult.Append("\r\n");

            if (this.RESULTLIST != null)
            {
                if (this.RESULTLIST.IssueorderReportQueryList != null)
                {
                    for (int i = 0; i < this.RESULTLIST.IssueorderReportQueryList.Count; i++)
                    {
                        // A new StringBuilder is used on every call, so repeated calls do not
                        // accumulate text.
                        sbResult.Append(this.RESULTLIST.IssueorderReportQueryList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    sbResult.Append("RESULTLIST.IssueorderReportQueryList为null");
                }
            }
            else
            {
                sbResult.Append("RESULTLIST为null");
            }

            return sbResult.ToString();
        }
    }
}
