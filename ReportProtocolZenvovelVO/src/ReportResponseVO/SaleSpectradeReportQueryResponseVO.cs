/*
 * Wraps the reply to the sale_spectrade_report_query report request, one result record and a list
 * of report rows, each behind a read-only property. SetProtocolName sets the inherited
 * protocolName, and ToString prints it as a header. ToString then prints the result and the rows
 * one per line, and replaces any null part with placeholder text.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportProtocol.Zenvovel.VO.ReportResultListVO;

namespace ReportProtocol.Zenvovel.VO.ReportResponseVO
{
    /// <summary>
    /// 直供定向配售成交报表查询响应VO
    /// </summary>
    public class SaleSpectradeReportQueryResponseVO : ResponseVO
    {
        /// <summary>
        /// 返回结果信息
        /// </summary>
        private SaleSpectradeReportQueryResultVO RESULT;

        /// <summary>
        /// 直供定向配售成交报表查询结果集信息
        /// </summary>
        private SaleSpectradeReportQueryResultListVO RESULTLIST;

        /// <summary>
        /// 返回结果信息
        /// </summary>
        public SaleSpectradeReportQueryResultVO Result
        {
            get
            {
                return this.RESULT;
            }
        }

        /// <summary>
        /// 直供定向配售成交报表查询结果集信息
        /// </summary>
        public SaleSpectradeReportQueryResultListVO ResultList
        {
            get
            {
                // Can be null, and a non-null holder can still hold a null list; ToString checks
                // both.
                return this.RESULTLIST;
            }
        }

        /// <summary>
        /// 设置协议名称
        /// </summary>
        protected override void SetProtocolName()
        {
            // The protocol text is the enum member name sale_spectrade_report_query.
            this.protocolName = EProtocolName.sale_spectrade_report_query.ToString();
        }

        /// <summary>
        /// 获取返回结果信息
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("##########" + this.protocolName + "##########\r\n");

            // When the result is null, placeholder text replaces it and the row part still
            // follows.
            if (this.RESULT != null)
            {
                sb.Append(this.RESULT.ToString());
            }
            else
            {
                sb.Append("RESULT为null");
            }
            // This break follows both branches, so the row section begins on its own line.
            sb.Append("\r\n");

            if (this.RESULTLIST != null)
            {
                if (this.RESULTLIST.SaleSpectradeReportQueryList != null)
                {
                    // Each row is appended with a trailing line break; for example, two rows add
                    // two lines and an empty list adds none.
                    for (int i = 0; i < this.RESULTLIST.SaleSpectradeReportQueryList.Count; i++)
                    {
                        sb.Append(this.RESULTLIST.SaleSpectradeReportQueryList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    // Neither placeholder ends in a line break, so in these cases the output stops
                    // right after it.
                    sb.Append("RESULTLIST.SaleSpectradeReportQueryList为null");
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
