/*
 * Holds the issuehold report query response: a result object and a list wrapper exposed through
 * read-only properties. ToString assembles a banner from the protocol name, then the result text,
 * a line break and the rows. Null at the result, the wrapper or the inner list produces a marker
 * in place of that part.
 */
using System.Text;

using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportProtocol.Zenvovel.VO.ReportResultListVO;

namespace ReportProtocol.Zenvovel.VO.ReportResponseVO
{
    public class IssueholdReportQueryResponseVO : ResponseVO
    {
        private IssueholdReportQueryResultVO RESULT;

        /// <summary>
        /// List wrapper. The rows live in its IssueholdReportQueryList.
        /// </summary>
        private IssueholdReportQueryResultListVO RESULTLIST;

        public IssueholdReportQueryResultVO Result
        {
            get
            {
                return this.RESULT;
            }
        }

        public IssueholdReportQueryResultListVO ResultList
        {
            get
            {
                return this.RESULTLIST;
            }
        }


        protected override void SetProtocolName()
        {
            // protocolName becomes "issuehold_report_query" through the enum's name text.
            this.protocolName = EProtocolName.issuehold_report_query.ToString();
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

            // This break separates the result text from the first row and is always written.
            sbResult.Append("\r\n");

            if (this.RESULTLIST != null)
            {
                if (this.RESULTLIST.IssueholdReportQueryList != null)
                {
                    for (int i = 0; i < this.RESULTLIST.IssueholdReportQueryList.Count; i++)
                    {
                        // With one row, the output ends with that row's text followed by a single
                        // CRLF.
                        sbResult.Append(this.RESULTLIST.IssueholdReportQueryList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    sbResult.Append("RESULTLIST.IssueholdReportQueryList为null");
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
