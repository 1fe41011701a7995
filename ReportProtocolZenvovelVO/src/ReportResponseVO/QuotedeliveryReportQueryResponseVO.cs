/*
 * Holds the quotedelivery report query response: a result object and a list wrapper of delivery
 * rows, each exposed only through a getter. The SetProtocolName override fixes the name used in
 * the banner. ToString writes banner, result, line break and one line per row, and prints markers
 * rather than throwing when a part is null.
 */
using System.Text;

using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportProtocol.Zenvovel.VO.ReportResultListVO;

namespace ReportProtocol.Zenvovel.VO.ReportResponseVO
{
    public class QuotedeliveryReportQueryResponseVO : ResponseVO
    {
        private QuotedeliveryReportQueryResultVO RESULT;

        /// <summary>
        /// Row container; its QuotedeliveryReportQueryList can be null independently of the
        /// wrapper.
        /// </summary>
        private QuotedeliveryReportQueryResultListVO RESULTLIST;

        public QuotedeliveryReportQueryResultVO Result
        {
            get
            {
                return this.RESULT;
            }
        }

        public QuotedeliveryReportQueryResultListVO ResultList
        {
            get
            {
                return this.RESULTLIST;
            }
        }


        protected override void SetProtocolName()
        {
            // protocolName becomes "quotedelivery_report_query".
            this.protocolName = EProtocolName.quotedelivery_report_query.ToString();
        }

        public override string ToString()
        {
            StringBuilder sbResult = new StringBuilder();

            sbResult.Append("##########" + this.protocolName + "##########" + "\r\n");

            // The result text comes straight from its own ToString, with no label added.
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
                if (this.RESULTLIST.QuotedeliveryReportQueryList != null)
                {
                    for (int i = 0; i < this.RESULTLIST.QuotedeliveryReportQueryList.Count; i++)
                    {
                        // Rows are appended in index order, each ending in CRLF.
                        sbResult.Append(this.RESULTLIST.QuotedeliveryReportQueryList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    sbResult.Append("RESULTLIST.QuotedeliveryReportQueryList为null");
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
