/*
 * Holds the response to the dlvrholddetail report query: a result object plus a list wrapper whose
 * rows ToString prints one per line. The protocol name comes from the SetProtocolName override and
 * serves as the banner in the text. A missing part at any level is replaced by a marker, so
 * ToString does not throw on a partly filled response.
 */
using System.Text;

using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportProtocol.Zenvovel.VO.ReportResultListVO;

namespace ReportProtocol.Zenvovel.VO.ReportResponseVO
{
    public class DlvrholddetailReportQueryResponseVO : ResponseVO
    {
        private DlvrholddetailReportQueryResultVO RESULT;

        /// <summary>
        /// Wrapper around the detail rows; ToString checks both the wrapper and its inner list for
        /// null.
        /// </summary>
        private DlvrholddetailReportQueryResultListVO RESULTLIST;

        public DlvrholddetailReportQueryResultVO Result
        {
            get
            {
                return this.RESULT;
            }
        }

        public DlvrholddetailReportQueryResultListVO ResultList
        {
            get
            {
                return this.RESULTLIST;
            }
        }


        protected override void SetProtocolName()
        {
            // The name is the enum member's text, "dlvrholddetail_report_query".
            this.protocolName = EProtocolName.dlvrholddetail_report_query.ToString();
        }

        public override string ToString()
        {
            StringBuilder sbResult = new StringBuilder();

            // If protocolName is still null, C# concatenation treats it as empty, so the banner
            // shrinks to twenty hashes and CRLF.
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
                if (this.RESULTLIST.DlvrholddetailReportQueryList != null)
                {
                    // Reads Count on each pass, so rows are printed in index order from 0 to
                    // Count-1.
                    for (int i = 0; i < this.RESULTLIST.DlvrholddetailReportQueryList.Count; i++)
                    {
                        sbResult.Append(this.RESULTLIST.DlvrholddetailReportQueryList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    sbResult.Append("RESULTLIST.DlvrholddetailReportQueryList为null");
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
