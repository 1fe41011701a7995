/*
 * Serializes a funds-flow reply as RETCODE and MESSAGE from ResultVO plus a record count element.
 * TotalCount converts between the long it exposes and the text held in TC. Setting 7 stores "7",
 * which ToString writes as <TC>7</TC>.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    /// <summary>
    ///     交易时段资金流水 业务返回报文VO
    /// </summary>
    public class FundsflowReportQueryResultVO : ResultVO
    {
        /// <summary>
        /// 总记录数
        /// </summary>
        private string TC;

        /// <summary>
        ///     序列化
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder s_Builder = new StringBuilder();
            s_Builder.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            s_Builder.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            // If TotalCount was never set, TC is still null and string concatenation turns it into
            // nothing, giving <TC></TC>.
            s_Builder.Append("<TC>" + TC + "</TC>");
            return s_Builder.ToString();
        }

        public long TotalCount
        {
            get { return ConvertType.StrToLong(TC); }
            set { TC = value.ToString(); }
        }
    }
}
