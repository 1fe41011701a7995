/*
 * Holds the count of buy and sell breeds from a market overview response as text. It exposes the
 * count as a long parsed on each read and writes it first in ToString.
 */
using System.Text;
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultVO.DirectsellTradeResultVO
{
    /// <summary>
    /// 大盘查询响应VO
    /// </summary>
    public class MarketInfoQueryResultVO : ResultVO
    {
        private string PLCT;
        /// <summary>
        /// 买卖品种数
        /// </summary>
        public long PLCountType
        {
            get { return ConvertType.StrToLong(PLCT); }
        }

        /// <summary>
        /// 转换成XML串
        /// </summary>
        /// <returns>转换后的XML串</returns>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            // PLCT precedes RETCODE and MESSAGE; a null PLCT is concatenated as empty, giving
            // "<PLCT></PLCT>".
            builder.Append("<PLCT>" + PLCT + "</PLCT>");
            builder.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            builder.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            return builder.ToString();
        }
    }
}
