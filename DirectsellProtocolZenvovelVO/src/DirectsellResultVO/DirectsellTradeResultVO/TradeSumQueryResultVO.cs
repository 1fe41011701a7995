/*
 * Renders the status of a trade commodity summary query response as the inherited RETCODE and
 * MESSAGE elements.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultVO.DirectsellTradeResultVO
{
    /// <summary>
    /// 交易商品概况查询响应VO
    /// </summary>
    public class TradeSumQueryResultVO : ResultVO
    {
        /// <summary>
        /// 转换成XML串
        /// </summary>
        /// <returns>XML串</returns>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            builder.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            // No further elements are added; the output is exactly the two status elements back to
            // back.
            return builder.ToString();
        }
    }
}
