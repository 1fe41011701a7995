/*
 * Holds the reply to a directselldlvrholddetail_report_query request, which is a summary result
 * plus a list of rows, and renders them for logs. SetProtocolName fixes the header name. ToString
 * writes that header, the summary, a line break, and then each entry of
 * DlvrholddetailReportQueryList on its own line. A null at either level is reported as a marker
 * string, so building the dump does not throw.
 */
using System.Text;

using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportProtocol.Zenvovel.VO.ReportResultListVO;

namespace ReportProtocol.Zenvovel.VO.ReportResponseVO
{
    public class DirectsellDlvrholddetailReportQueryResponseVO : ResponseVO
    {
        /// <summary>
        /// Both this field and RESULTLIST are readable through getters only.
        /// </summary>
        private DirectsellDlvrholddetailReportQueryResultVO RESULT;//查询结果
        /// <summary>
        /// 查询结果
        /// </summary>
        public DirectsellDlvrholddetailReportQueryResultVO Result
        {
            get { return RESULT; }
        }
        private DirectsellDlvrholddetailReportQueryResultListVO RESULTLIST;//查询记录
        /// <summary>
        /// 查询记录
        /// </summary>
        public DirectsellDlvrholddetailReportQueryResultListVO ResultList
        {
            get { return RESULTLIST; }
        }

        /// <summary>
        /// 设置响应协议
        /// </summary>
        protected override void SetProtocolName()
        {
            this.protocolName = EProtocolName.directselldlvrholddetail_report_query.ToString();
        }
        /// <summary>
        /// 重写ToString方法
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("##########" + this.protocolName + "##########\r\n");
            // If the summary is null, the marker takes its place and the dump still goes on to the
            // rows.
            if (this.RESULT != null)
            {
                sb.Append(this.RESULT.ToString());
            }
            else
            {
                sb.Append("RESULT为null");
            }
            // Written unconditionally, this break keeps the rows apart from the summary or its
            // marker.
            sb.Append("\r\n");
            if (this.RESULTLIST != null)
            {
                // A present container with a null inner list gets a marker that names the inner
                // list, which tells that case apart from a null container.
                if (this.RESULTLIST.DlvrholddetailReportQueryList != null)
                {
                    // Rows are written in list order, each followed by CRLF. Zero rows leave the
                    // dump ending right after the separator.
                    for (int i = 0; i < this.RESULTLIST.DlvrholddetailReportQueryList.Count; i++)
                    {
                        sb.Append(this.RESULTLIST.DlvrholddetailReportQueryList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    sb.Append("RESULTLIST.DlvrholddetailReportQueryList为null");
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
