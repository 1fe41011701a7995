/*
 * Returns the selection-number type of an issue reply. SN is kept as text, exposed unchanged
 * through SelectNumber, and written as <SN> after the inherited RETCODE and MESSAGE.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    /// <summary>
    ///     获取发行商品详情 业务返回报文VO
    /// </summary>
    public class IssueGetSelectnumReportQueryResultVO : ResultVO
    {
        private string SN = string.Empty; //选号类型 A B C

        /// <summary>
        /// Unlike the numeric report classes, this getter does no conversion: it returns SN exactly
        /// as stored, which starts as an empty string.
        /// </summary>
        public string SelectNumber
        {
            get { return SN; }
        }

        /// <summary>
        ///     序列化
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder s_Builder = new StringBuilder();
            s_Builder.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            s_Builder.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            s_Builder.Append("<SN>" + SN + "</SN>");
            return s_Builder.ToString();
        }
    }
}
