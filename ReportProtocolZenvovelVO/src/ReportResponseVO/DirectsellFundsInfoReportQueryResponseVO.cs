/*
 * Holds the reply to a directsellfundsinfo_report_query request, which is a summary result plus a
 * list of rows, and converts it into a text dump. SetProtocolName gives the header name. ToString
 * writes the header, the summary, a line break, and then every entry of the container's
 * TimebargainFundsInfoReportQueryList, one per line. Any null part prints a marker in place of its
 * content.
 */
using System.Text;

using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportProtocol.Zenvovel.VO.ReportResultListVO;

namespace ReportProtocol.Zenvovel.VO.ReportResponseVO
{
    public class DirectsellFundsInfoReportQueryResponseVO : ResponseVO
    {
        /// <summary>
        /// This summary is read through the Result getter; no setter is offered.
        /// </summary>
        private DirectsellFundsInfoReportQueryResultVO RESULT;//查询结果
        /// <summary>
        /// 查询结果
        /// </summary>
        public DirectsellFundsInfoReportQueryResultVO Result
        {
            get { return RESULT; }
        }
        private DirectsellFundsInfoReportQueryResultListVO RESULTLIST;//查询记录
        /// <summary>
        /// 查询记录
        /// </summary>
        public DirectsellFundsInfoReportQueryResultListVO ResultList
        {
            get { return RESULTLIST; }
        }

        /// <summary>
        /// 设置响应协议
        /// </summary>
        protected override void SetProtocolName()
        {
            this.protocolName = EProtocolName.directsellfundsinfo_report_query.ToString();
        }
        /// <summary>
        /// 重写ToString方法
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("##########" + this.protocolName + "##########\r\n");
            // A missing summary yields the marker text, and the dump carries on.
            if (this.RESULT != null)
            {
                sb.Append(this.RESULT.ToString());
            }
            else
            {
                sb.Append("RESULT为null");
            }
            // The break is always appended, so the rows start on a fresh line whatever the summary
            // produced.
            sb.Append("\r\n");
            if (this.RESULTLIST != null)
            {
                // The rows come from the list named TimebargainFundsInfoReportQueryList. A null
                // list here gets its own marker, separate from the one for a null container.
                if (this.RESULTLIST.TimebargainFundsInfoReportQueryList != null)
                {
                    // Each row's text is followed by CRLF. For example, two rows give two lines
                    // and an empty list gives none.
                    for (int i = 0; i < this.RESULTLIST.TimebargainFundsInfoReportQueryList.Count; i++)
                    {
                        sb.Append(this.RESULTLIST.TimebargainFundsInfoReportQueryList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    sb.Append("RESULTLIST.TimebargainFundsInfoReportQueryList为null");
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
