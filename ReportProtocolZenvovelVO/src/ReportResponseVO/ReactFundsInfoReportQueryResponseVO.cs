/*
 * Holds the reply to a react_fundsinfo_report_query request, which is a summary result plus a list
 * of rows, and turns them into a readable dump. SetProtocolName provides the header name. ToString
 * writes the header, the summary, a line break, and then each entry of
 * ReactFundsInfoReportQueryList on its own line. Null parts print marker strings in place of their
 * content.
 */
using System.Text;

using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportProtocol.Zenvovel.VO.ReportResultListVO;

namespace ReportProtocol.Zenvovel.VO.ReportResponseVO
{
    /// <summary>
    /// 会员资金查询
    /// </summary>
    public class ReactFundsInfoReportQueryResponseVO : ResponseVO
    {
        /// <summary>
        /// This summary is exposed read-only through Result, and the row container through
        /// ResultList.
        /// </summary>
        private ReactFundsInfoReportQueryResultVO RESULT;//查询结果
        /// <summary>
        /// 查询结果
        /// </summary>
        public ReactFundsInfoReportQueryResultVO Result
        {
            get { return RESULT; }
        }
        private ReactFundsInfoReportQueryResultListVO RESULTLIST;//查询记录

        /// <summary>
        /// 查询记录
        /// </summary>
        public ReactFundsInfoReportQueryResultListVO ResultList
        {
            get { return RESULTLIST; }
        }
        /// <summary>
        /// 设置响应协议
        /// </summary>
        protected override void SetProtocolName()
        {
            protocolName = EProtocolName.react_fundsinfo_report_query.ToString();
        }
        /// <summary>
        /// 重写ToString方法
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("##########" + this.protocolName + "##########\r\n");
            // A null summary prints its marker, and the dump proceeds to the rows.
            if (this.RESULT != null)
            {
                sb.Append(this.RESULT.ToString());
            }
            else
            {
                sb.Append("RESULT为null");
            }
            // Always appended, so the rows begin on a line of their own.
            sb.Append("\r\n");
            if (this.RESULTLIST != null)
            {
                // This check runs only when the container exists; a null inner list takes the else
                // branch and prints its marker text.
                if (this.RESULTLIST.ReactFundsInfoReportQueryList != null)
                {
                    // Rows keep list order and each ends with CRLF. With two rows, two lines
                    // follow the separator; an empty list prints nothing.
                    for (int i = 0; i < this.RESULTLIST.ReactFundsInfoReportQueryList.Count; i++)
                    {
                        sb.Append(this.RESULTLIST.ReactFundsInfoReportQueryList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    sb.Append("RESULTLIST.QuotefundsinfoReportQueryList为null");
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
