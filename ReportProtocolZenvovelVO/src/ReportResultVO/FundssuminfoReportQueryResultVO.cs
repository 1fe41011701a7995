/*
 * Serializes a daily summary reply that declares no fields of its own. The result is only the
 * inherited RETCODE and MESSAGE as tagged elements.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    /// <summary>
    ///     每日汇总业务 业务返回报文VO
    /// </summary>
    public class FundssuminfoReportQueryResultVO : ResultVO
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
