/*
 * Carries the quoteholddetail report query response as a single result and a list wrapper of
 * holding-detail rows. Getter-only properties expose both. ToString renders the protocol name
 * banner, the result or a null marker, a CRLF and then each row on its own line. A missing wrapper
 * or inner list prints a marker in place of the rows.
 */
using System.Text;

using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportProtocol.Zenvovel.VO.ReportResultListVO;

namespace ReportProtocol.Zenvovel.VO.ReportResponseVO
{
    public class QuoteholddetailReportQueryResponseVO : ResponseVO
    {
        private QuoteholddetailReportQueryResultVO RESULT;

        /// <summary>
        /// Detail rows are held in QuoteholddetailReportQueryList inside this wrapper.
        /// </summary>
        private QuoteholddetailReportQueryResultListVO RESULTLIST;

        public QuoteholddetailReportQueryResultVO Result
        {
            get
            {
                return this.RESULT;
            }
        }

        public QuoteholddetailReportQueryResultListVO ResultList
        {
            get
            {
                return this.RESULTLIST;
            }
        }


        protected override void SetProtocolName()
        {
            // Assigns "quoteholddetail_report_query", the enum member name, to protocolName.
            this.protocolName = EProtocolName.quoteholddetail_report_query.ToString();
        }

        public override string ToString()
        {
            StringBuilder sbResult = new StringBuilder();

            // A null protocolName still concatenates, giving a banner of hashes only.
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
                // An empty list passes this check but adds no rows.
                if (this.RESULTLIST.QuoteholddetailReportQueryList != null)
                {
                    for (int i = 0; i < this.RESULTLIST.QuoteholddetailReportQueryList.Count; i++)
                    {
                        sbResult.Append(this.RESULTLIST.QuoteholddetailReportQueryList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    sbResult.Append("RESULTLIST.QuoteholddetailReportQueryList为null");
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
