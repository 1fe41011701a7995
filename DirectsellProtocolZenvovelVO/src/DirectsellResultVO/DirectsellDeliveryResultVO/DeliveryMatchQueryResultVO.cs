/*
 * Carries the status part of a dlvr_matchdispose reply. RETCODE and MESSAGE come from ResultVO.
 * ToString turns them into two tags, which the match response prints before its rows.
 */
using System.Linq;
using System.Text;
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultVO.DirectsellDeliveryResultVO
{
    /// <summary>
    /// 仓单配对查询返回结果VO
    /// </summary>
    public class DeliveryMatchQueryResultVO : ResultVO
    {
        /// <summary>
        /// VO转换为字符串
        /// </summary>
        /// <returns>字符串</returns>
        public override string ToString()
        {
            StringBuilder result = new StringBuilder();

            // Writes the code, then the message, with nothing before them, because the caller
            // supplies the header.
            result.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            result.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");

            return result.ToString();
        }
	}
}
