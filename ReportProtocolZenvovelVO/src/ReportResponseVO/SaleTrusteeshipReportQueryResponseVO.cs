/*
 * Represents the reply to the sale_trusteeship_report_query report request: a result record and a
 * list of report rows, read-only from outside. SetProtocolName writes the protocol identifier into
 * the inherited protocolName. ToString prints that identifier as a header, then the result and
 * each row in order, using placeholder text wherever a part is null.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportProtocol.Zenvovel.VO.ReportResultListVO;

namespace ReportProtocol.Zenvovel.VO.ReportResponseVO
{
    /// <summary>
    /// 直供托管记录报表查询响应VO
    /// </summary>
    public class SaleTrusteeshipReportQueryResponseVO : ResponseVO
    {
        /// <summary>
        /// 返回结果信息
        /// </summary>
        private SaleTrusteeshipReportQueryResultVO RESULT;

        /// <summary>
        /// 直供托管记录报表查询结果集信息
        /// </summary>
        private SaleTrusteeshipReportQueryResultListVO RESULTLIST;

        /// <summary>
        /// 返回结果信息
        /// </summary>
        public SaleTrusteeshipReportQueryResultVO Result
        {
            get
            {
                // Returns the stored reference as is; a null shows up in ToString as the result
                // placeholder.
                return this.RESULT;
            }
        }

        /// <summary>
        /// 直供托管记录报表查询结果集信息
        /// </summary>
        public SaleTrusteeshipReportQueryResultListVO ResultList
        {
            get
            {
                return this.RESULTLIST;
            }
        }

        /// <summary>
        /// 设置协议名称
        /// </summary>
        protected override void SetProtocolName()
        {
            // Enum ToString gives the member name, so the protocol text is
            // sale_trusteeship_report_query.
            this.protocolName = EProtocolName.sale_trusteeship_report_query.ToString();
        }

        /// <summary>
        /// 获取返回结果信息
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // The header has ten hash signs on each side; a null protocolName concatenates as
            // empty.
            sb.Append("##########" + this.protocolName + "##########\r\n");

            if (this.RESULT != null)
            {
                sb.Append(this.RESULT.ToString());
            }
            else
            {
                sb.Append("RESULT为null");
            }
            // Added after either branch, so rows never continue the result line.
            sb.Append("\r\n");

            if (this.RESULTLIST != null)
            {
                if (this.RESULTLIST.SaleTrusteeshipReportQueryList != null)
                {
                    // Every row is followed by a line break; three rows give three trailing lines,
                    // and an empty list leaves the break above as the last character.
                    for (int i = 0; i < this.RESULTLIST.SaleTrusteeshipReportQueryList.Count; i++)
                    {
                        sb.Append(this.RESULTLIST.SaleTrusteeshipReportQueryList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    // This placeholder has no trailing break, so it ends the returned text.
                    sb.Append("RESULTLIST.SaleTrusteeshipReportQueryList为null");
                }
            }
            else
            {
                sb.Append("RESULTLIST为null");
            }

            return sb.ToString();
        }
    }
}
