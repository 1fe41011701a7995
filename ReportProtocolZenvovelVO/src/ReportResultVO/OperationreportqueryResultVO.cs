/*
 * Serializes an operations report reply as the inherited RETCODE and MESSAGE plus a record count.
 * TotalCount converts the long to and from the text held in TC.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    /// <summary>
    ///     运营报表统计 业务返回报文VO
    /// </summary>
    public class OperationreportqueryResultVO : ResultVO
    {
        /// <summary>
        /// 总记录数
        /// </summary>
        private string TC = string.Empty;
        /// <summary>
        /// TC starts as string.Empty, so even before a set the output is &lt;TC&gt;&lt;/TC&gt;.
        /// Setting 30 stores "30", which the getter parses back to 30.
        /// </summary>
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
            s_Builder.Append("<TC>" + TC + "</TC>");
            return s_Builder.ToString();
        }
    }
}
