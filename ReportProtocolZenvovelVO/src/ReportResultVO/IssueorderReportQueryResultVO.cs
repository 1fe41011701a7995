/*
 * Carries an issue order statistics reply as three text totals. ToString writes them after RETCODE
 * and MESSAGE from ResultVO, and read-only properties parse each one to a long.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    /// <summary>
    ///     发行委托统计业务 业务返回报文VO
    /// </summary>
    public class IssueorderReportQueryResultVO : ResultVO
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
            s_Builder.Append("<TC>" + TC + "</TC>");
            s_Builder.Append("<TOQ>" + TOQ + "</TOQ>");
            s_Builder.Append("<TTQ>" + TTQ + "</TTQ>");
            return s_Builder.ToString();
        }

        /// <summary>
        /// Each field starts empty, so an unset total becomes an empty element.
        /// </summary>
        private string TC = string.Empty; //总记录数
        private string TOQ = string.Empty; //委托总数量
        private string TTQ = string.Empty; //已成交总数量

        //===============属性
        public long RecordCount
        {
            get { return ConvertType.StrToLong(TC); }
        }

        public long OrderAllNumber
        {
            get { return ConvertType.StrToLong(TOQ); }
        }

        /// <summary>
        /// AlreadyTransactionNumber reads TTQ, while OrderAllNumber reads TOQ.
        /// </summary>
        public long AlreadyTransactionNumber
        {
            get { return ConvertType.StrToLong(TTQ); }
        }
    }
}
