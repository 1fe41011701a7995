/*
 * Represents the quotefundsinfo report query response. It holds a result object and a list
 * wrapper, both read-only. ToString starts with the hash banner around the protocol name set by
 * SetProtocolName, then writes the result, a separator and every funds-info row. Nulls at any
 * level print a marker instead of failing.
 */
using System.Text;

using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportProtocol.Zenvovel.VO.ReportResultListVO;

namespace ReportProtocol.Zenvovel.VO.ReportResponseVO
{
    public class QuotefundsinfoReportQueryResponseVO : ResponseVO
    {
        private QuotefundsinfoReportQueryResultVO RESULT;

        /// <summary>
        /// Wrapper for QuotefundsinfoReportQueryList, the rows that ToString walks.
        /// </summary>
        private QuotefundsinfoReportQueryResultListVO RESULTLIST;

        public QuotefundsinfoReportQueryResultVO Result
        {
            get
            {
                return this.RESULT;
            }
        }

        public QuotefundsinfoReportQueryResultListVO ResultList
        {
            get
            {
                return this.RESULTLIST;
            }
        }


        protected override void SetProtocolName()
        {
            // Records "quotefundsinfo_report_query" as the protocol name.
            this.protocolName = EProtocolName.quotefundsinfo_report_query.ToString();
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

            // This separator keeps the first row from running on from the result text.
            sbResult.Append("\r\n");

            if (this.RESULTLIST != null)
            {
                if (this.RESULTLIST.QuotefundsinfoReportQueryList != null)
                {
                    for (int i = 0; i < this.RESULTLIST.QuotefundsinfoReportQueryList.Count; i++)
                    {
                        sbResult.Append(this.RESULTLIST.QuotefundsinfoReportQueryList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    sbResult.Append("RESULTLIST.QuotefundsinfoReportQueryList为null");
                }
            }
            else
            {
                // Printed when the whole list wrapper is absent, in place of any rows.
                sbResult.Append("RESULTLIST为null");
            }

            return sbResult.ToString();
        }
    }
}
