/*
 * Represents a response whose protocol name is set to trustpurchasetrade_report_query. It stores a
 * result object and a list wrapper of trade rows, both read-only from outside. ToString builds
 * debug text in order: banner, result, CRLF, then rows. A null marker stands in for any missing
 * result, wrapper or list.
 */
using System.Text;

using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportProtocol.Zenvovel.VO.ReportResultListVO;

namespace ReportProtocol.Zenvovel.VO.ReportResponseVO
{
    public class PurchasetradeReportQueryResponseVO : ResponseVO
    {
        private PurchasetradeReportQueryResultVO RESULT;

        /// <summary>
        /// Trade rows sit in this wrapper's PurchasetradeReportQueryList.
        /// </summary>
        private PurchasetradeReportQueryResultListVO RESULTLIST;

        public PurchasetradeReportQueryResultVO Result
        {
            get
            {
                return this.RESULT;
            }
        }

        public PurchasetradeReportQueryResultListVO ResultList
        {
            get
            {
                return this.RESULTLIST;
            }
        }


        protected override void SetProtocolName()
        {
            // Sets the banner name to "trustpurchasetrade_report_query", which is not derived from
            // the class name.
            this.protocolName = EProtocolName.trustpurchasetrade_report_query.ToString();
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

            // The wrapper is checked before its list, because reading the list through a null
            // wrapper would throw.
            if (this.RESULTLIST != null)
            {
                if (this.RESULTLIST.PurchasetradeReportQueryList != null)
                {
                    for (int i = 0; i < this.RESULTLIST.PurchasetradeReportQueryList.Count; i++)
                    {
                        // With two trades, the output ends "trade0\r\ntrade1\r\n".
                        sbResult.Append(this.RESULTLIST.PurchasetradeReportQueryList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    sbResult.Append("RESULTLIST.PurchasetradeReportQueryList为null");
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
