/*
 * Carries a funds detail reply whose only field of its own is a record count, kept as text and
 * written after the inherited RETCODE and MESSAGE. The TotalCount setter stores value.ToString()
 * and the getter parses it back. For example, setting 25 stores "25", reads back as 25 and
 * serializes as <TC>25</TC>.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    /// <summary>
    ///     交易日流水明细 业务返回报文VO
    /// </summary>
    public class FundsdetailinfoReportQueryResultVO : ResultVO
    {
        /// <summary>
        /// 总记录数
        /// </summary>
        private string TC;
        public long TotalCount
        {
            get { return ConvertType.StrToLong(TC); }
            set { TC = value.ToString(); }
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
            // TC has no initializer, so it is null until TotalCount is set. Concatenating null
            // adds nothing, so the output is then <TC></TC>.
            s_Builder.Append("<TC>" + TC + "</TC>");
            return s_Builder.ToString();
        }
    }
}
