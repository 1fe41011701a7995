/*
 * Carries the response to the issuefundsinfo report query. It holds a result object and a list
 * wrapper, both readable only through getters. The SetProtocolName override records the protocol
 * name, which ToString uses as its banner. ToString then writes the result, a CRLF and each list
 * row on its own line, with a null marker for any missing part.
 */
using System.Text;

using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportProtocol.Zenvovel.VO.ReportResultListVO;

namespace ReportProtocol.Zenvovel.VO.ReportResponseVO
{
    public class IssuefundsinfoReportQueryResponseVO : ResponseVO
    {
        private IssuefundsinfoReportQueryResultVO RESULT;

        /// <summary>
        /// Row container for IssuefundsinfoReportQueryList, walked in index order by ToString.
        /// </summary>
        private IssuefundsinfoReportQueryResultListVO RESULTLIST;

        public IssuefundsinfoReportQueryResultVO Result
        {
            get
            {
                return this.RESULT;
            }
        }

        public IssuefundsinfoReportQueryResultListVO ResultList
        {
            get
            {
                return this.RESULTLIST;
            }
        }


        protected override void SetProtocolName()
        {
            // The enum member name "issuefundsinfo_report_query" becomes protocolName.
            this.protocolName = EProtocolName.issuefundsinfo_report_query.ToString();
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
                // This marker keeps the dump readable when the response arrived without a result
                // part.
                sbResult.Append("RESULT为null");
            }

            sbResult.Append("\r\n");

            if (this.RESULTLIST != null)
            {
                // This second check is needed because the wrapper can exist while its list is
                // null.
                if (this.RESULTLIST.IssuefundsinfoReportQueryList != null)
                {
                    for (int i = 0; i < this.RESULTLIST.IssuefundsinfoReportQueryList.Count; i++)
                    {
                        sbResult.Append(this.RESULTLIST.IssuefundsinfoReportQueryList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    sbResult.Append("RESULTLIST.IssuefundsinfoReportQueryList为null");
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
