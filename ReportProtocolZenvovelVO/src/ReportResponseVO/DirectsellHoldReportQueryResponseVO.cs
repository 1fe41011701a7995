/*
 * Holds the reply to a directsellhold_report_query request, which is a summary result plus a list
 * of rows, and turns it into readable text. SetProtocolName gives the header name. ToString writes
 * the header, the summary, a line break, and then each entry of DirectsellHoldReportQueryList, one
 * per line. A null part is replaced by a marker, so the dump still completes.
 */
using System.Text;

using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportProtocol.Zenvovel.VO.ReportResultListVO;

namespace ReportProtocol.Zenvovel.VO.ReportResponseVO
{
    public class DirectsellHoldReportQueryResponseVO : ResponseVO
    {
        /// <summary>
        /// Callers read this summary through Result; the class provides no setter.
        /// </summary>
        private DirectsellHoldReportQueryResultVO RESULT;//查询结果
        /// <summary>
        /// 查询结果
        /// </summary>
        public DirectsellHoldReportQueryResultVO Result
        {
            get { return RESULT; }
        }
        private DirectsellHoldReportQueryResultListVO RESULTLIST;//查询记录
        /// <summary>
        /// 查询记录
        /// </summary>
        public DirectsellHoldReportQueryResultListVO ResultList
        {
            get { return RESULTLIST; }
        }

        /// <summary>
        /// 设置响应协议
        /// </summary>
        protected override void SetProtocolName()
        {
            this.protocolName = EProtocolName.directsellhold_report_query.ToString();
        }
        /// <summary>
        /// 重写ToString方法
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("##########" + this.protocolName + "##########\r\n");
            // If no summary is present, its marker is written and processing continues to the
            // rows.
            if (this.RESULT != null)
            {
                sb.Append(this.RESULT.ToString());
            }
            else
            {
                sb.Append("RESULT为null");
            }
            // Always appended, so the row section starts on a new line.
            sb.Append("\r\n");
            if (this.RESULTLIST != null)
            {
                // A null container and a null inner list are reported by different markers, which
                // shows which level was missing.
                if (this.RESULTLIST.DirectsellHoldReportQueryList != null)
                {
                    // Each row is written in list order with CRLF after it. One row gives one
                    // line; an empty list gives no lines.
                    for (int i = 0; i < this.RESULTLIST.DirectsellHoldReportQueryList.Count; i++)
                    {
                        sb.Append(this.RESULTLIST.DirectsellHoldReportQueryList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    sb.Append("RESULTLIST.DirectsellHoldReportQueryList为null");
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
