/*
 * Holds a report response as a summary result object and a list of row objects, each exposed
 * through a getter only, and dumps both as text. SetProtocolName sets the inherited protocolName
 * field to the timebargainholddetail_report_query enum name. ToString prints that name as a header
 * line, then the result followed by a break, then each row on its own line, and writes a marker
 * for any part that is null.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportProtocol.Zenvovel.VO.ReportResultListVO;

namespace ReportProtocol.Zenvovel.VO.ReportResponseVO
{
    /// <summary>
    /// 分时持仓明细报表查询响应VO
    /// </summary>
    public class TimebargainHoldDetailReportQueryResponseVO : ResponseVO
    {
        /// <summary>
        /// 返回结果信息
        /// </summary>
        private TimebargainHoldDetailReportQueryResultVO RESULT;

        /// <summary>
        /// 分时持仓明细报表查询结果集信息
        /// </summary>
        private TimebargainHoldDetailReportQueryResultListVO RESULTLIST;

        /// <summary>
        /// 返回结果信息
        /// </summary>
        public TimebargainHoldDetailReportQueryResultVO Result
        {
            get
            {
                // Returns the field reference unchanged, which is null when no result object
                // exists.
                return this.RESULT;
            }
        }

        /// <summary>
        /// 分时持仓明细报表查询结果集信息
        /// </summary>
        public TimebargainHoldDetailReportQueryResultListVO ResultList
        {
            get
            {
                // May be null, and when set its TimebargainHoldDetailReportQueryList may still be
                // null.
                return this.RESULTLIST;
            }
        }

        /// <summary>
        /// 设置协议名称
        /// </summary>
        protected override void SetProtocolName()
        {
            // The enum member's ToString produces its identifier, underscores included.
            this.protocolName = EProtocolName.timebargainholddetail_report_query.ToString();
        }

        /// <summary>
        /// 获取返回结果信息
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // Ten hash marks frame the name on each side; an unset protocolName appears as nothing
            // between them.
            sb.Append("##########" + this.protocolName + "##########\r\n");

            if (this.RESULT != null)
            {
                sb.Append(this.RESULT.ToString());
            }
            else
            {
                sb.Append("RESULT为null");
            }
            // Emitted in both branches, so the row section always starts on a new line.
            sb.Append("\r\n");

            if (this.RESULTLIST != null)
            {
                if (this.RESULTLIST.TimebargainHoldDetailReportQueryList != null)
                {
                    // Rows appear in list order, each with a trailing CRLF; zero rows add nothing,
                    // and a null row throws on its ToString call.
                    for (int i = 0; i < this.RESULTLIST.TimebargainHoldDetailReportQueryList.Count; i++)
                    {
                        sb.Append(this.RESULTLIST.TimebargainHoldDetailReportQueryList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    // Null markers are not followed by a line break.
                    sb.Append("RESULTLIST.TimebargainHoldDetailReportQueryList为null");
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
