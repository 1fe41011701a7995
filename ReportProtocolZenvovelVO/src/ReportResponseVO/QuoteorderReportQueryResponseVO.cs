/*
 * Holds the quoteorder report query response: a result object and a list wrapper of order rows,
 * readable through getters only. SetProtocolName gives the name shown in the banner. ToString
 * writes the banner, the result, a line break and each order row followed by CRLF, with a null
 * marker wherever a part is missing.
 */
using System.Text;

using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportProtocol.Zenvovel.VO.ReportResultListVO;

namespace ReportProtocol.Zenvovel.VO.ReportResponseVO
{
    public class QuoteorderReportQueryResponseVO : ResponseVO
    {
        private QuoteorderReportQueryResultVO RESULT;

        /// <summary>
        /// Order rows live in this wrapper's QuoteorderReportQueryList.
        /// </summary>
        private QuoteorderReportQueryResultListVO RESULTLIST;

        public QuoteorderReportQueryResultVO Result
        {
            get
            {
                return this.RESULT;
            }
        }

        public QuoteorderReportQueryResultListVO ResultList
        {
            get
            {
                return this.RESULTLIST;
            }
        }


        protected override void SetProtocolName()
        {
            // protocolName is set to "quoteorder_report_query".
            this.protocolName = EProtocolName.quoteorder_report_query.ToString();
        }

        public override string ToString()
        {
            StringBuilder sbResult = new StringBuilder();

            sbResult.Append("##########" + this.protocolName + "##########" + "\r\n");

            // A null result is reported with a marker, and the method still goes on to the list.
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
                if (this.RESULTLIST.QuoteorderReportQueryList != null)
                {
                    for (int i = 0; i < this.RESULTLIST.QuoteorderReportQueryList.Count; i++)
                    {
                        // Three orders produce three lines, each ending in "\r\n", after the
                        // separator.
                        sbResult.Append(this.RESULTLIST.QuoteorderReportQueryList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    sbResult.Append("RESULTLIST.QuoteorderReportQueryList为null");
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
