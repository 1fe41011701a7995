/*
 * Holds a response's summary result and its list of row objects behind getter-only properties and
 * dumps them as text. SetProtocolName puts the specassign_report_query enum name into the
 * inherited protocolName field. ToString reads that name for a header, then the result, then every
 * row, and writes a marker instead of failing when any level is null.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportProtocol.Zenvovel.VO.ReportResultListVO;

namespace ReportProtocol.Zenvovel.VO.ReportResponseVO
{
    /// <summary>
    /// 发售定向配售记录报表查询响应VO
    /// </summary>
    public class SpecassignReportQueryResponseVO : ResponseVO
    {
        /// <summary>
        /// 返回结果信息
        /// </summary>
        private SpecassignReportQueryResultVO RESULT;

        /// <summary>
        /// 发售定向配售记录报表查询结果集信息
        /// </summary>
        private SpecassignReportQueryResultListVO RESULTLIST;

        /// <summary>
        /// 返回结果信息
        /// </summary>
        public SpecassignReportQueryResultVO Result
        {
            get
            {
                // Hands back the field reference directly, so a missing result shows up as null.
                return this.RESULT;
            }
        }

        /// <summary>
        /// 发售定向配售记录报表查询结果集信息
        /// </summary>
        public SpecassignReportQueryResultListVO ResultList
        {
            get
            {
                // Both this object and its inner row list may be null; callers should test each
                // level, as ToString does.
                return this.RESULTLIST;
            }
        }

        /// <summary>
        /// 设置协议名称
        /// </summary>
        protected override void SetProtocolName()
        {
            // Enum ToString gives the member's identifier exactly as spelled.
            this.protocolName = EProtocolName.specassign_report_query.ToString();
        }

        /// <summary>
        /// 获取返回结果信息
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // If protocolName has not been set, concatenation treats it as empty and the header is
            // only hash marks.
            sb.Append("##########" + this.protocolName + "##########\r\n");

            if (this.RESULT != null)
            {
                sb.Append(this.RESULT.ToString());
            }
            else
            {
                sb.Append("RESULT为null");
            }
            // This break follows the result block in both branches.
            sb.Append("\r\n");

            if (this.RESULTLIST != null)
            {
                if (this.RESULTLIST.SpecassignReportQueryList != null)
                {
                    // Rows are written in list order, each ending in CRLF; a null element makes
                    // the ToString call throw.
                    for (int i = 0; i < this.RESULTLIST.SpecassignReportQueryList.Count; i++)
                    {
                        sb.Append(this.RESULTLIST.SpecassignReportQueryList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    // This marker and the one below end without a line break.
                    sb.Append("RESULTLIST.SpecassignReportQueryList为null");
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
