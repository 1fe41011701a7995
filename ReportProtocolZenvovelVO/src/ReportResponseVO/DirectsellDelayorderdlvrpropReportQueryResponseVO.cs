/*
 * Holds the reply to a directselldelayorderdlvrprop_report_query request, which is a summary
 * result plus a list of record rows, and turns them into readable text. SetProtocolName provides
 * the header name. ToString writes the header, then the summary, a line break, and each row of
 * DelayorderdlvrpropQueryList. Any part that is null is replaced by a marker string, so the dump
 * never dereferences it.
 */
using System.Text;

using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportProtocol.Zenvovel.VO.ReportResultListVO;

namespace ReportProtocol.Zenvovel.VO.ReportResponseVO
{
    public class DirectsellDelayorderdlvrpropReportQueryResponseVO : ResponseVO
    {
        /// <summary>
        /// This field is exposed through a getter only, so callers cannot assign it.
        /// </summary>
        private DirectsellDelayorderdlvrpropReportQueryResultVO RESULT;//查询结果
        /// <summary>
        /// 查询结果
        /// </summary>
        public DirectsellDelayorderdlvrpropReportQueryResultVO Result
        {
            get { return RESULT; }
        }
        private DirectsellDelayorderdlvrpropReportQueryResultListVO RESULTLIST;//查询记录
        /// <summary>
        /// 查询记录
        /// </summary>
        public DirectsellDelayorderdlvrpropReportQueryResultListVO ResultList
        {
            get { return RESULTLIST; }
        }

        /// <summary>
        /// 设置响应协议
        /// </summary>
        protected override void SetProtocolName()
        {
            this.protocolName = EProtocolName.directselldelayorderdlvrprop_report_query.ToString();
        }
        /// <summary>
        /// 重写ToString方法
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("##########" + this.protocolName + "##########\r\n");
            // When the summary is missing, its marker is written and the row section still runs.
            if (this.RESULT != null)
            {
                sb.Append(this.RESULT.ToString());
            }
            else
            {
                sb.Append("RESULT为null");
            }
            // This break is always written, so the rows begin on their own line even after a
            // marker.
            sb.Append("\r\n");
            if (this.RESULTLIST != null)
            {
                // The outer check guards the container and this check guards the list inside it,
                // so each kind of absence gets its own marker.
                if (this.RESULTLIST.DelayorderdlvrpropQueryList != null)
                {
                    // The loop walks the rows in list order and ends each one with CRLF. Three
                    // rows give three lines; an empty list adds nothing.
                    for (int i = 0; i < this.RESULTLIST.DelayorderdlvrpropQueryList.Count; i++)
                    {
                        sb.Append(this.RESULTLIST.DelayorderdlvrpropQueryList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    sb.Append("RESULTLIST.DelayorderdlvrpropQueryList为null");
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
