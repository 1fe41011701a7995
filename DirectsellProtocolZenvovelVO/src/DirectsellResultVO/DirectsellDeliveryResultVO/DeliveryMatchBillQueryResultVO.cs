/*
 * Carries the status part of a dlvr_match_bill reply. RETCODE and MESSAGE come from the ResultVO
 * base. ToString renders them as two tags, which the response prints before any records.
 */
using System.Linq;
using System.Text;
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultVO.DirectsellDeliveryResultVO
{
    /// <summary>
    /// 仓单配对代替仓单查询返回结果VO
    /// </summary>
    public class DeliveryMatchBillQueryResultVO : ResultVO
    {
        /// <summary>
        /// VO转换为字符串
        /// </summary>
        /// <returns>字符串</returns>
        public override string ToString()
        {
            StringBuilder result = new StringBuilder();

            // RETCODE comes before MESSAGE. No header is written here, because the response has
            // already printed one.
            result.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            result.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");

            return result.ToString();
        }
	}
}
