/*
 * Represents a report response made of a summary result object and a list of row objects, each
 * exposed through a getter only, with a text rendering of both. SetProtocolName assigns the
 * spectrade_report_query enum name to the inherited protocolName field. ToString prints that name
 * as a header, then the result, then the rows, and prints a marker wherever a part is null.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportProtocol.Zenvovel.VO.ReportResultListVO;

namespace ReportProtocol.Zenvovel.VO.ReportResponseVO
{
    /// <summary>
    /// 定卖成交报表查询响应VO
    /// </summary>
    public class SpectradeReportQueryResponseVO : ResponseVO
    {
        /// <summary>
        /// 返回结果信息
        /// </summary>
        private SpectradeReportQueryResultVO RESULT;

        /// <summary>
        /// 定卖成交报表查询结果集信息
        /// </summary>
        private SpectradeReportQueryResultListVO RESULTLIST;

        /// <summary>
        /// 返回结果信息
        /// </summary>
        public SpectradeReportQueryResultVO Result
        {
            get
            {
                // Returns the field unchanged; null means no result object is present.
                return this.RESULT;
            }
        }

        /// <summary>
        /// 定卖成交报表查询结果集信息
        /// </summary>
        public SpectradeReportQueryResultListVO ResultList
        {
            get
            {
                // The returned list wrapper may be null, and its row list may be null as well.
                return this.RESULTLIST;
            }
        }

        /// <summary>
        /// 设置协议名称
        /// </summary>
        protected override void SetProtocolName()
        {
            // The stored string is the enum member's identifier, underscores included.
            this.protocolName = EProtocolName.spectrade_report_query.ToString();
        }

        /// <summary>
        /// 获取返回结果信息
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // The header frames protocolName with ten hash marks and ends with CRLF; an unset name
            // comes out empty.
            sb.Append("##########" + this.protocolName + "##########\r\n");

            if (this.RESULT != null)
            {
                sb.Append(this.RESULT.ToString());
            }
            else
            {
                sb.Append("RESULT为null");
            }
            // Always emitted, so the rows or list markers start on their own line.
            sb.Append("\r\n");

            if (this.RESULTLIST != null)
            {
                if (this.RESULTLIST.SpectradeReportQueryList != null)
                {
                    // Each row gets a trailing CRLF; with zero rows nothing follows the separator,
                    // and a null row would throw.
                    for (int i = 0; i < this.RESULTLIST.SpectradeReportQueryList.Count; i++)
                    {
                        sb.Append(this.RESULTLIST.SpectradeReportQueryList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    // Null markers have no trailing break.
                    sb.Append("RESULTLIST.SpectradeReportQueryList为null");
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
