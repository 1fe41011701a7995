/*
 * Models the response to the fundsflow report query. It holds a result object and a list wrapper,
 * each read-only from outside. It also has a public fundPoolIndex field that starts as an empty
 * string rather than null. ToString does not include that field: it prints only the banner, the
 * result and the list rows.
 */
using System.Text;

using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportProtocol.Zenvovel.VO.ReportResultListVO;

namespace ReportProtocol.Zenvovel.VO.ReportResponseVO
{
    public class FundsflowReportQueryResponseVO : ResponseVO
    {
        private FundsflowReportQueryResultVO RESULT;

        /// <summary>
        /// Row container. If it or its inner list is null, a marker replaces the rows.
        /// </summary>
        private FundsflowReportQueryResultListVO RESULTLIST;

        public FundsflowReportQueryResultVO Result
        {
            get
            {
                return this.RESULT;
            }
        }

        public FundsflowReportQueryResultListVO ResultList
        {
            get
            {
                return this.RESULTLIST;
            }
        }

        /// <summary>
        /// 资金池索引
        /// </summary>
        public string fundPoolIndex = string.Empty;

        protected override void SetProtocolName()
        {
            // The banner text becomes "fundsflow_report_query", taken from the enum member name.
            this.protocolName = EProtocolName.fundsflow_report_query.ToString();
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

            // The separator is written whether or not the result was null, keeping the list
            // section on a new line.
            sbResult.Append("\r\n");

            if (this.RESULTLIST != null)
            {
                if (this.RESULTLIST.FundsflowReportQueryList != null)
                {
                    for (int i = 0; i < this.RESULTLIST.FundsflowReportQueryList.Count; i++)
                    {
                        // Each row is written through its own ToString followed by CRLF.
                        sbResult.Append(this.RESULTLIST.FundsflowReportQueryList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    sbResult.Append("RESULTLIST.FundsflowReportQueryList为null");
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
