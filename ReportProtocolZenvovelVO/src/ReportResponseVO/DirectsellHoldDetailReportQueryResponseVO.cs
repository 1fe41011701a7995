/*
 * Holds the reply to a directsellholddetail_report_query request, which is a summary result plus a
 * list of rows, and renders it for diagnostics. SetProtocolName provides the header name. ToString
 * writes the header, the summary, a line break, and then each entry of
 * DirectsellHoldDetailReportQueryList on its own line. Nulls in the summary, the container or the
 * inner list each print a distinct marker.
 */
using System.Text;

using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportProtocol.Zenvovel.VO.ReportResultListVO;

namespace ReportProtocol.Zenvovel.VO.ReportResponseVO
{
    public class DirectsellHoldDetailReportQueryResponseVO : ResponseVO
    {
        /// <summary>
        /// Exposed read-only through Result, as RESULTLIST is through ResultList.
        /// </summary>
        private DirectsellHoldDetailReportQueryResultVO RESULT;//查询结果
        /// <summary>
        /// 查询结果
        /// </summary>
        public DirectsellHoldDetailReportQueryResultVO Result
        {
            get { return RESULT; }
        }
        private DirectsellHoldDetailReportQueryResultListVO RESULTLIST;//查询记录
        /// <summary>
        /// 查询记录
        /// </summary>
        public DirectsellHoldDetailReportQueryResultListVO ResultList
        {
            get { return RESULTLIST; }
        }

        /// <summary>
        /// 设置响应协议
        /// </summary>
        protected override void SetProtocolName()
        {
            this.protocolName = EProtocolName.directsellholddetail_report_query.ToString();
        }
        /// <summary>
        /// 重写ToString方法
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("##########" + this.protocolName + "##########\r\n");
            // A null summary is replaced by its marker, and the dump does not stop there.
            if (this.RESULT != null)
            {
                sb.Append(this.RESULT.ToString());
            }
            else
            {
                sb.Append("RESULT为null");
            }
            // This line break is appended in every case, keeping the summary section and the row
            // section apart.
            sb.Append("\r\n");
            if (this.RESULTLIST != null)
            {
                // This check is reached only when the container exists; a null inner list prints a
                // marker that names the list.
                if (this.RESULTLIST.DirectsellHoldDetailReportQueryList != null)
                {
                    // Rows keep list order and each ends with CRLF. With four rows, four lines
                    // follow the separator; an empty list adds nothing.
                    for (int i = 0; i < this.RESULTLIST.DirectsellHoldDetailReportQueryList.Count; i++)
                    {
                        sb.Append(this.RESULTLIST.DirectsellHoldDetailReportQueryList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    sb.Append("RESULTLIST.DirectsellHoldDetailReportQueryList为null");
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
