/*
 * Holds a single result object, with no row list, and renders it as text beneath a banner made
 * from protocolName, which SetProtocolName fills from an enum member.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;

namespace ReportProtocol.Zenvovel.VO.ReportResponseVO
{
    /// <summary>
    /// 现货交易平台选号报表查询响应VO
    /// </summary>
    public class SaleGetSelectnumReportQueryResponseVO : ResponseVO
    {
        /// <summary>
        /// 返回结果信息
        /// </summary>
        private SaleGetSelectnumReportQueryResultVO RESULT;

        /// <summary>
        /// 返回结果信息
        /// </summary>
        public SaleGetSelectnumReportQueryResultVO Result
        {
            get
            {
                return this.RESULT;
            }
        }

        /// <summary>
        /// 设置协议名称
        /// </summary>
        protected override void SetProtocolName()
        {
            // Enum ToString gives the identifier sale_getselectnum_report_query.
            this.protocolName = EProtocolName.sale_getselectnum_report_query.ToString();
        }

        /// <summary>
        /// 获取返回结果信息
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // A null protocolName concatenates as empty, leaving twenty hash marks and \r\n.
            sb.Append("##########" + this.protocolName + "##########\r\n");

            // A null result writes a placeholder instead of throwing.
            if (this.RESULT != null)
            {
                sb.Append(this.RESULT.ToString());
            }
            else
            {
                sb.Append("RESULT为null");
            }

            // With no list section, the string ends directly after the result text or placeholder,
            // with no trailing line break.
            return sb.ToString();
        }
    }
}
