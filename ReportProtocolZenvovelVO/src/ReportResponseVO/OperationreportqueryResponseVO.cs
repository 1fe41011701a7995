/*
 * Represents the response to the operation report query. It holds a result object and a list
 * wrapper whose rows live in OperationreportQueryList. SetProtocolName fixes the banner name.
 * ToString prints the banner, the result, a separator and each row, substituting a marker wherever
 * the result, the wrapper or the list is null.
 */
using System.Text;

using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportProtocol.Zenvovel.VO.ReportResultListVO;

namespace ReportProtocol.Zenvovel.VO.ReportResponseVO
{
    public class OperationreportqueryResponseVO : ResponseVO
    {
        private OperationreportqueryResultVO RESULT;

        /// <summary>
        /// Wrapper whose OperationreportQueryList holds the rows that ToString prints.
        /// </summary>
        private OperationreportqueryResultListVO RESULTLIST;

        public OperationreportqueryResultVO Result
        {
            get
            {
                return this.RESULT;
            }
        }

        public OperationreportqueryResultListVO ResultList
        {
            get
            {
                return this.RESULTLIST;
            }
        }


        protected override void SetProtocolName()
        {
            // The name here is "operation_report_query", which differs in form from the class
            // name.
            this.protocolName = EProtocolName.operation_report_query.ToString();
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

            // The separator is always added, even when both the result and the list are missing.
            sbResult.Append("\r\n");

            if (this.RESULTLIST != null)
            {
                if (this.RESULTLIST.OperationreportQueryList != null)
                {
                    for (int i = 0; i < this.RESULTLIST.OperationreportQueryList.Count; i++)
                    {
                        sbResult.Append(this.RESULTLIST.OperationreportQueryList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    // Marks a wrapper that exists without a list; no CRLF follows it.
                    sbResult.Append("RESULTLIST.OperationreportQueryList为null");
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
