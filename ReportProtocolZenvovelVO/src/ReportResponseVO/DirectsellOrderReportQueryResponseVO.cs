/*
 * Holds the reply to a directsellorder_report_query request, which is a summary result plus a list
 * of rows, and renders it as text. SetProtocolName sets the header name. ToString writes the
 * header, the summary, a line break, and then each entry of the container's
 * TimebargainOrderReportQueryList on its own line. Null parts are replaced by marker strings, so
 * building the dump never stops partway.
 */
using System.Text;

using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportProtocol.Zenvovel.VO.ReportResultListVO;

namespace ReportProtocol.Zenvovel.VO.ReportResponseVO
{
    public class DirectsellOrderReportQueryResponseVO : ResponseVO
    {
        /// <summary>
        /// Exposed read-only through Result, with no setter.
        /// </summary>
        private DirectsellOrderReportQueryResultVO RESULT;//查询结果
        /// <summary>
        /// 查询结果
        /// </summary>
        public DirectsellOrderReportQueryResultVO Result
        {
            get { return RESULT; }
        }
        private DirectsellOrderReportQueryResultListVO RESULTLIST;//查询记录
        /// <summary>
        /// 查询记录
        /// </summary>
        public DirectsellOrderReportQueryResultListVO ResultList
        {
            get { return RESULTLIST; }
        }

        /// <summary>
        /// 设置响应协议
        /// </summary>
        protected override void SetProtocolName()
        {
            this.protocolName = EProtocolName.directsellorder_report_query.ToString();
        }
        /// <summary>
        /// 重写ToString方法
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("##########" + this.protocolName + "##########\r\n");
            // A null summary is replaced by its marker, and the rows are still written afterwards.
            if (this.RESULT != null)
            {
                sb.Append(this.RESULT.ToString());
            }
            else
            {
                sb.Append("RESULT为null");
            }
            // This break is written unconditionally between the summary section and the row
            // section.
            sb.Append("\r\n");
            if (this.RESULTLIST != null)
            {
                // The rows are read from TimebargainOrderReportQueryList. If that list is null,
                // the marker names it, which distinguishes the case from a null container.
                if (this.RESULTLIST.TimebargainOrderReportQueryList != null)
                {
                    // Rows are appended in list order, each ending with CRLF. Three rows give
                    // three lines; zero rows give none.
                    for (int i = 0; i < this.RESULTLIST.TimebargainOrderReportQueryList.Count; i++)
                    {
                        sb.Append(this.RESULTLIST.TimebargainOrderReportQueryList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    sb.Append("RESULTLIST.TimebargainOrderReportQueryList为null");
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
