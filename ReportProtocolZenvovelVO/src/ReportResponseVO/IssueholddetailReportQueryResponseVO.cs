/*
 * Represents the issueholddetail report query response. It stores one result and one list wrapper,
 * readable only through getters. SetProtocolName gives the protocol name shown in the banner.
 * ToString prints banner, result, separator and each detail row on its own line, and uses null
 * markers so a missing part does not cause an exception.
 */
using System.Text;

using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportProtocol.Zenvovel.VO.ReportResultListVO;

namespace ReportProtocol.Zenvovel.VO.ReportResponseVO
{
    public class IssueholddetailReportQueryResponseVO : ResponseVO
    {
        private IssueholddetailReportQueryResultVO RESULT;

        /// <summary>
        /// Detail rows sit in this wrapper's IssueholddetailReportQueryList, which can itself be
        /// null.
        /// </summary>
        private IssueholddetailReportQueryResultListVO RESULTLIST;

        public IssueholddetailReportQueryResultVO Result
        {
            get
            {
                return this.RESULT;
            }
        }

        public IssueholddetailReportQueryResultListVO ResultList
        {
            get
            {
                return this.RESULTLIST;
            }
        }


        protected override void SetProtocolName()
        {
            // Stores "issueholddetail_report_query" as the protocol name text.
            this.protocolName = EProtocolName.issueholddetail_report_query.ToString();
        }

        public override string ToString()
        {
            StringBuilder sbResult = new StringBuilder();

            // The banner is the name between two runs of ten hashes, ending with CRLF.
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
                if (this.RESULTLIST.IssueholddetailReportQueryList != null)
                {
                    for (int i = 0; i < this.RESULTLIST.IssueholddetailReportQueryList.Count; i++)
                    {
                        sbResult.Append(this.RESULTLIST.IssueholddetailReportQueryList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    // Appended when the wrapper exists but has no list; the string ends with this
                    // text.
                    sbResult.Append("RESULTLIST.IssueholddetailReportQueryList为null");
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
