/*
 * Holds one result object and one row list, read through get-only properties, and builds a text
 * dump from them. The banner comes from protocolName, set by SetProtocolName from an enum member;
 * after it come the result section, a line break and each row in list order, with placeholders for
 * every null part.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportProtocol.Zenvovel.VO.ReportResultListVO;

namespace ReportProtocol.Zenvovel.VO.ReportResponseVO
{
    /// <summary>
    /// 执行成交单查询响应VO
    /// </summary>
    public class ReactTradeReportQueryResponseVO : ResponseVO
    {
        /// <summary>
        /// 返回结果信息
        /// </summary>
        private ReactTradeReportQueryResultVO RESULT;

        /// <summary>
        /// 执行成交单查询结果集信息
        /// </summary>
        private ReactTradeReportQueryResultListVO RESULTLIST;

        /// <summary>
        /// 返回结果信息
        /// </summary>
        public ReactTradeReportQueryResultVO Result
        {
            get
            {
                return this.RESULT;
            }
        }

        /// <summary>
        /// 执行成交单查询结果集信息
        /// </summary>
        public ReactTradeReportQueryResultListVO ResultList
        {
            get
            {
                return this.RESULTLIST;
            }
        }

        /// <summary>
        /// 设置协议名称
        /// </summary>
        protected override void SetProtocolName()
        {
            // Enum ToString returns the identifier, here react_trade_report_query.
            this.protocolName = EProtocolName.react_trade_report_query.ToString();
        }

        /// <summary>
        /// 获取返回结果信息
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // With protocolName null the banner reduces to twenty hash marks and a line break.
            sb.Append("##########" + this.protocolName + "##########\r\n");

            // Null result prints a placeholder instead of throwing.
            if (this.RESULT != null)
            {
                sb.Append(this.RESULT.ToString());
            }
            else
            {
                sb.Append("RESULT为null");
            }
            // Written in both branches to separate the result from the rows.
            sb.Append("\r\n");

            // Wrapper and inner list are tested in turn; each null case prints its own placeholder
            // with no line break after it.
            if (this.RESULTLIST != null)
            {
                if (this.RESULTLIST.ReactTradeReportQueryList != null)
                {
                    // Each row adds its ToString and \r\n, so two rows end the dump with two
                    // lines; rows must not be null.
                    for (int i = 0; i < this.RESULTLIST.ReactTradeReportQueryList.Count; i++)
                    {
                        sb.Append(this.RESULTLIST.ReactTradeReportQueryList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    sb.Append("RESULTLIST.ReactTradeReportQueryList为null");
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
