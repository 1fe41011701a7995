/*
 * Exposes a report response as one summary result object and a list of row objects through getters
 * only, and turns them into a text dump. SetProtocolName stores the timebargainhold_report_query
 * enum name in the inherited protocolName field. ToString prints that name as a header, then the
 * result and a line break, then every row, and puts a marker wherever a part is null.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportProtocol.Zenvovel.VO.ReportResultListVO;

namespace ReportProtocol.Zenvovel.VO.ReportResponseVO
{
    /// <summary>
    /// 分时持仓报表查询响应VO
    /// </summary>
    public class TimebargainHoldReportQueryResponseVO : ResponseVO
    {
        /// <summary>
        /// 返回结果信息
        /// </summary>
        private TimebargainHoldReportQueryResultVO RESULT;

        /// <summary>
        /// 分时持仓报表查询结果集信息
        /// </summary>
        private TimebargainHoldReportQueryResultListVO RESULTLIST;

        /// <summary>
        /// 返回结果信息
        /// </summary>
        public TimebargainHoldReportQueryResultVO Result
        {
            get
            {
                // Returns the stored reference as is; null means no result object is present.
                return this.RESULT;
            }
        }

        /// <summary>
        /// 分时持仓报表查询结果集信息
        /// </summary>
        public TimebargainHoldReportQueryResultListVO ResultList
        {
            get
            {
                // The wrapper may be null, and so may its inner TimebargainHoldReportQueryList.
                return this.RESULTLIST;
            }
        }

        /// <summary>
        /// 设置协议名称
        /// </summary>
        protected override void SetProtocolName()
        {
            // Enum ToString yields the identifier exactly as declared.
            this.protocolName = EProtocolName.timebargainhold_report_query.ToString();
        }

        /// <summary>
        /// 获取返回结果信息
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // When protocolName is unset, concatenation treats it as empty and only the hash marks
            // and CRLF remain.
            sb.Append("##########" + this.protocolName + "##########\r\n");

            if (this.RESULT != null)
            {
                sb.Append(this.RESULT.ToString());
            }
            else
            {
                sb.Append("RESULT为null");
            }
            // Ends the result block in either branch.
            sb.Append("\r\n");

            if (this.RESULTLIST != null)
            {
                if (this.RESULTLIST.TimebargainHoldReportQueryList != null)
                {
                    // Each row is followed by CRLF; an empty list leaves nothing after the
                    // separator, and a null entry throws here.
                    for (int i = 0; i < this.RESULTLIST.TimebargainHoldReportQueryList.Count; i++)
                    {
                        sb.Append(this.RESULTLIST.TimebargainHoldReportQueryList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    // Unlike rows, the null markers carry no trailing CRLF.
                    sb.Append("RESULTLIST.TimebargainHoldReportQueryList为null");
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
