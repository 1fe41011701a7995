/*
 * Holds the reply to a directselltradedetail_report_query request, which is a summary result plus
 * a list of rows, and produces a text dump of it. SetProtocolName provides the header name.
 * ToString writes the header, the summary, a line break, and then every entry of the container's
 * TimebargainTradeDetailReportQueryList on its own line. A marker string stands in for any null
 * part.
 */
using System.Text;

using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportProtocol.Zenvovel.VO.ReportResultListVO;

namespace ReportProtocol.Zenvovel.VO.ReportResponseVO
{
    public class DirectsellTradeDetailReportQueryResponseVO : ResponseVO
    {
        /// <summary>
        /// This field is reachable only through the Result getter.
        /// </summary>
        private DirectsellTradeDetailReportQueryResultVO RESULT;//查询结果
        /// <summary>
        /// 查询结果
        /// </summary>
        public DirectsellTradeDetailReportQueryResultVO Result
        {
            get { return RESULT; }
        }
        private DirectsellTradeDetailReportQueryResultListVO RESULTLIST;//查询记录
        /// <summary>
        /// 查询记录
        /// </summary>
        public DirectsellTradeDetailReportQueryResultListVO ResultList
        {
            get { return RESULTLIST; }
        }

        /// <summary>
        /// 设置响应协议
        /// </summary>
        protected override void SetProtocolName()
        {
            this.protocolName = EProtocolName.directselltradedetail_report_query.ToString();
        }
        /// <summary>
        /// 重写ToString方法
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("##########" + this.protocolName + "##########\r\n");
            // A missing summary is replaced by its marker, and the dump goes on to the rows.
            if (this.RESULT != null)
            {
                sb.Append(this.RESULT.ToString());
            }
            else
            {
                sb.Append("RESULT为null");
            }
            // This break is always appended, so rows never run onto the summary line.
            sb.Append("\r\n");
            if (this.RESULTLIST != null)
            {
                // The rows come from TimebargainTradeDetailReportQueryList. A null list prints its
                // own marker, distinct from the one for a null container.
                if (this.RESULTLIST.TimebargainTradeDetailReportQueryList != null)
                {
                    // Each row is followed by CRLF, in list order. For example, two rows give two
                    // lines and an empty list gives nothing after the separator.
                    for (int i = 0; i < this.RESULTLIST.TimebargainTradeDetailReportQueryList.Count; i++)
                    {
                        sb.Append(this.RESULTLIST.TimebargainTradeDetailReportQueryList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    sb.Append("RESULTLIST.TimebargainTradeDetailReportQueryList为null");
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
