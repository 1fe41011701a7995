/*
 * Serializes a delivery declaration summary reply that adds no fields of its own. ToString emits
 * only the inherited RETCODE and MESSAGE as two tagged elements, in that order.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    /// <summary>
    ///     交收申报合计统计查询 业务返回报文VO
    /// </summary>
    public class DelayorderdlvrpropReportQueryResultVO : ResultVO
    {
        /// <summary>
        ///     序列化
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder s_Builder = new StringBuilder();
            s_Builder.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            s_Builder.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            return s_Builder.ToString();
        }
    }
}
