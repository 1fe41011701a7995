/*
 * Represents a response to the delayorderdlvrprop report query and turns it into readable text. It
 * has a single result object and a list wrapper, both exposed through read-only properties. The
 * SetProtocolName override fixes the name that ToString prints as its header.
 */
using System.Text;

using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportProtocol.Zenvovel.VO.ReportResultListVO;

namespace ReportProtocol.Zenvovel.VO.ReportResponseVO
{
    public class DelayorderdlvrpropReportQueryResponseVO : ResponseVO
    {
        /// <summary>
        /// Summary part of the response; the Result property hands back this reference unchanged,
        /// so it can be null.
        /// </summary>
        private DelayorderdlvrpropReportQueryResultVO RESULT;

        private DelayorderdlvrpropReportQueryResultListVO RESULTLIST;

        public DelayorderdlvrpropReportQueryResultVO Result
        {
            get
            {
                return this.RESULT;
            }
        }

        public DelayorderdlvrpropReportQueryResultListVO ResultList
        {
            get
            {
                return this.RESULTLIST;
            }
        }


        protected override void SetProtocolName()
        {
            // An enum's ToString yields the member name, so protocolName becomes the literal text
            // "delayorderdlvrprop_report_query".
            this.protocolName = EProtocolName.delayorderdlvrprop_report_query.ToString();
        }

        public override string ToString()
        {
            StringBuilder sbResult = new StringBuilder();

            sbResult.Append("##########" + this.protocolName + "##########" + "\r\n");

            // When the result is missing, a null marker is printed so the dump still shows which
            // part was absent.
            if (this.RESULT != null)
            {
                sbResult.Append(this.RESULT.ToString());
            }
            else
            {
                sbResult.Append("RESULT为null");
            }

            // This separator is appended in every case, so the list section always starts on its
            // own line.
            sbResult.Append("\r\n");

            if (this.RESULTLIST != null)
            {
                if (this.RESULTLIST.DelayorderdlvrpropQueryList != null)
                {
                    for (int i = 0; i < this.RESULTLIST.DelayorderdlvrpropQueryList.Count; i++)
                    {
                        // Each row is followed by CRLF, so two rows give "row1\r\nrow2\r\n" and an
                        // empty list adds nothing after the separator.
                        sbResult.Append(this.RESULTLIST.DelayorderdlvrpropQueryList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    sbResult.Append("RESULTLIST.DelayorderdlvrpropQueryList为null");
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
