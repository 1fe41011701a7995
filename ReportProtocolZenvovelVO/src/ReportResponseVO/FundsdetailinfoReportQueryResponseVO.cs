/*
 * Carries the response to the fundsdetailinfo report query as a result object plus a list wrapper,
 * both read through getter-only properties. SetProtocolName supplies the name used in the banner.
 * ToString builds a debug string in a fixed order: banner, result, line break, then rows. A null
 * marker stands in for any missing part.
 */
using System.Text;

using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportProtocol.Zenvovel.VO.ReportResultListVO;

namespace ReportProtocol.Zenvovel.VO.ReportResponseVO
{
    public class FundsdetailinfoReportQueryResponseVO : ResponseVO
    {
        private FundsdetailinfoReportQueryResultVO RESULT;

        /// <summary>
        /// List wrapper whose FundsdetailinfoReportQueryList holds the rows printed by ToString.
        /// </summary>
        private FundsdetailinfoReportQueryResultListVO RESULTLIST;

        public FundsdetailinfoReportQueryResultVO Result
        {
            get
            {
                return this.RESULT;
            }
        }

        public FundsdetailinfoReportQueryResultListVO ResultList
        {
            get
            {
                return this.RESULTLIST;
            }
        }


        protected override void SetProtocolName()
        {
            // Sets protocolName to "fundsdetailinfo_report_query", the member name of the enum
            // value.
            this.protocolName = EProtocolName.fundsdetailinfo_report_query.ToString();
        }

        public override string ToString()
        {
            StringBuilder sbResult = new StringBuilder();

            sbResult.Append("##########" + this.protocolName + "##########" + "\r\n");

            // The result's own ToString decides its layout; nothing is added after it except the
            // fixed separator below.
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
                if (this.RESULTLIST.FundsdetailinfoReportQueryList != null)
                {
                    // For a list of three rows, the loop appends row0, row1 and row2, each ending
                    // in "\r\n".
                    for (int i = 0; i < this.RESULTLIST.FundsdetailinfoReportQueryList.Count; i++)
                    {
                        sbResult.Append(this.RESULTLIST.FundsdetailinfoReportQueryList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    sbResult.Append("RESULTLIST.FundsdetailinfoReportQueryList为null");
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
