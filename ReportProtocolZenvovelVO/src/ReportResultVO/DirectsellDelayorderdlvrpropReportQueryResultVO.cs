/*
 * Carries only the return code and message for a delayed-delivery month query, and ToString writes
 * just those two as RETCODE and MESSAGE elements.
 */
using System.Text;
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    /// <summary>
    /// 协议交易延期交收选择交割月查询返回VO
    /// </summary>
    public class DirectsellDelayorderdlvrpropReportQueryResultVO : ResultVO 
    {
        #region 重载ToString()方法
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            sb.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            return sb.ToString();
        }
        #endregion
    }
}
