/*
 * Holds the issuetradedetail report query response as a result object and a list wrapper. ToString
 * turns them into text in a fixed order: the hash banner with the protocol name, the result or its
 * null marker, CRLF, then each trade-detail row followed by CRLF. A missing wrapper or list gets a
 * marker instead.
 */
using System.Text;

using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportProtocol.Zenvovel.VO.ReportResultListVO;

namespace ReportProtocol.Zenvovel.VO.ReportResponseVO
{
    public class IssuetradedetailReportQueryResponseVO : ResponseVO
    {
        private IssuetradedetailReportQueryResultVO RESULT;

        /// <summary>
        /// Trade-detail rows are reached through this wrapper's IssuetradedetailReportQueryList.
        /// </summary>
        private IssuetradedetailReportQueryResultListVO RESULTLIST;

        public IssuetradedetailReportQueryResultVO Result
        {
            get
            {
                return this.RESULT;
            }
        }

        public IssuetradedetailReportQueryResultListVO ResultList
        {
            get
            {
                return this.RESULTLIST;
            }
        }


        protected override void SetProtocolName()
        {
            // protocolName is set to "issuetradedetail_report_query", the enum member's text.
            this.protocolName = EProtocolName.issuetradedetail_report_query.ToString();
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

            sbResult.Append("\r\n");

            if (this.RESULTLIST != null)
            {
                // Both null levels are checked before indexing, so the loop never runs on a null
                // list.
                if (this.RESULTLIST.IssuetradedetailReportQueryList != null)
                {
                    for (int i = 0; i < this.RESULTLIST.IssuetradedetailReportQueryList.Count; i++)
                    {
                        // Rows appear in list order; a list of four rows produces four
                        // CRLF-terminated lines.
                        sbResult.Append(this.RESULTLIST.IssuetradedetailReportQueryList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    sbResult.Append("RESULTLIST.IssuetradedetailReportQueryList为null");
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
