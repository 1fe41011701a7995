/*
 * Holds the reply to a directselldelaydlvrorder_report_query request, which is one summary result
 * plus a list of record rows, and renders both as a text dump. SetProtocolName supplies the name
 * used in the dump's header line. ToString then writes the summary and each row in order, and
 * writes a marker text in place of any part that is null rather than stopping.
 */
using System.Text;

using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportProtocol.Zenvovel.VO.ReportResultListVO;

namespace ReportProtocol.Zenvovel.VO.ReportResponseVO
{
    public class DirectsellDelaydlvrOrderReportQueryResponseVO : ResponseVO
    {
        /// <summary>
        /// Callers get only a getter, so they can read this summary but cannot replace it.
        /// </summary>
        private DirectsellDelaydlvrOrderReportQueryResultVO RESULT;//查询结果
        /// <summary>
        /// 查询结果
        /// </summary>
        public DirectsellDelaydlvrOrderReportQueryResultVO Result
        {
            get { return RESULT; }
        }
        private DirectsellDelaydlvrOrderReportQueryResultListVO RESULTLIST;//查询记录
        /// <summary>
        /// 查询记录
        /// </summary>
        public DirectsellDelaydlvrOrderReportQueryResultListVO ResultList
        {
            get { return RESULTLIST; }
        }

        /// <summary>
        /// 设置响应协议
        /// </summary>
        protected override void SetProtocolName()
        {
            this.protocolName = EProtocolName.directselldelaydlvrorder_report_query.ToString();
        }
        /// <summary>
        /// 重写ToString方法
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("##########" + this.protocolName + "##########\r\n");
            // A null summary prints a marker and the dump continues, so a partial reply still
            // produces output.
            if (this.RESULT != null)
            {
                sb.Append(this.RESULT.ToString());
            }
            else
            {
                sb.Append("RESULT为null");
            }
            // This line break separates the summary from the rows and is written whether or not
            // RESULT was null.
            sb.Append("\r\n");
            if (this.RESULTLIST != null)
            {
                if (this.RESULTLIST.DelaydlvrOrderReportQueryList != null)
                {
                    // Each row is followed by CRLF. With two rows, two lines follow the separator;
                    // with an empty list, nothing does.
                    for (int i = 0; i < this.RESULTLIST.DelaydlvrOrderReportQueryList.Count; i++)
                    {
                        sb.Append(this.RESULTLIST.DelaydlvrOrderReportQueryList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    // Unlike the rows, the null markers are not followed by a line break.
                    sb.Append("RESULTLIST.DelaydlvrOrderReportQueryList为null");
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
