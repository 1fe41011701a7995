/*
 * Carries the response whose protocol name is set to trustpurchase_report_query, although the
 * class is named after purchase orders. It holds a result object and a list wrapper exposed
 * through getters. ToString prints the banner, the result, a line break and each purchase-order
 * row, with null markers for missing parts.
 */
using System.Text;

using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportProtocol.Zenvovel.VO.ReportResultListVO;

namespace ReportProtocol.Zenvovel.VO.ReportResponseVO
{
    public class PurchaseorderReportQueryResponseVO : ResponseVO
    {
        private PurchaseorderReportQueryResultVO RESULT;

        /// <summary>
        /// Holds PurchaseorderReportQueryList, the rows printed one per line.
        /// </summary>
        private PurchaseorderReportQueryResultListVO RESULTLIST;

        public PurchaseorderReportQueryResultVO Result
        {
            get
            {
                return this.RESULT;
            }
        }

        public PurchaseorderReportQueryResultListVO ResultList
        {
            get
            {
                return this.RESULTLIST;
            }
        }


        protected override void SetProtocolName()
        {
            // The protocol name is "trustpurchase_report_query", so the banner does not repeat the
            // class name.
            this.protocolName = EProtocolName.trustpurchase_report_query.ToString();
        }

        public override string ToString()
        {
            StringBuilder sbResult = new StringBuilder();

            sbResult.Append("##########" + this.protocolName + "##########" + "\r\n");

            // A null result leads to a marker instead of a call on a null reference.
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
                if (this.RESULTLIST.PurchaseorderReportQueryList != null)
                {
                    for (int i = 0; i < this.RESULTLIST.PurchaseorderReportQueryList.Count; i++)
                    {
                        // Each row is converted through its own ToString; an empty list leaves the
                        // output ending at the separator.
                        sbResult.Append(this.RESULTLIST.PurchaseorderReportQueryList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    sbResult.Append("RESULTLIST.PurchaseorderReportQueryList为null");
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
