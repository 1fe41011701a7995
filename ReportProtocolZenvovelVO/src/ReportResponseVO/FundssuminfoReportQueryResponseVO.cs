/*
 * Represents the fundssuminfo report query response: a summary result and a list wrapper of rows.
 * ToString joins them into one debug string. The banner shows the protocol name set by the
 * SetProtocolName override. Null checks at the result, wrapper and inner-list levels let a partly
 * filled response still print, with a marker in place of each missing part.
 */
using System.Text;

using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportProtocol.Zenvovel.VO.ReportResultListVO;

namespace ReportProtocol.Zenvovel.VO.ReportResponseVO
{
    public class FundssuminfoReportQueryResponseVO : ResponseVO
    {
        private FundssuminfoReportQueryResultVO RESULT;

        /// <summary>
        /// Holds FundssuminfoReportQueryList. ToString tests this object and that list separately.
        /// </summary>
        private FundssuminfoReportQueryResultListVO RESULTLIST;

        public FundssuminfoReportQueryResultVO Result
        {
            get
            {
                return this.RESULT;
            }
        }

        public FundssuminfoReportQueryResultListVO ResultList
        {
            get
            {
                return this.RESULTLIST;
            }
        }


        protected override void SetProtocolName()
        {
            // Assigns "fundssuminfo_report_query", the text of the enum member.
            this.protocolName = EProtocolName.fundssuminfo_report_query.ToString();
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

            sbResult.Append("\r\n");

            // A null wrapper prints one marker and skips the inner-list check entirely.
            if (this.RESULTLIST != null)
            {
                if (this.RESULTLIST.FundssuminfoReportQueryList != null)
                {
                    for (int i = 0; i < this.RESULTLIST.FundssuminfoReportQueryList.Count; i++)
                    {
                        // An empty but non-null list prints no rows and no marker.
                        sbResult.Append(this.RESULTLIST.FundssuminfoReportQueryList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    sbResult.Append("RESULTLIST.FundssuminfoReportQueryList为null");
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
