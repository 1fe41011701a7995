/*
 * Holds the total record count and query direction of a trade detail response as raw text and
 * emits them as TC and REW after RETCODE and MESSAGE.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultVO.DirectsellTradeResultVO
{
    /// <summary>
    /// 成交明细查询响应VO
    /// </summary>
    public class TradeDetailQueryResultVO : ResultVO
    {
        /// <summary>
        /// Kept as a string, unlike the TotalRecord properties elsewhere that parse TC to a long;
        /// it starts empty.
        /// </summary>
        private string TC = string.Empty;
        /// <summary>
        /// 总记录数
        /// </summary>
        public string TotalCount
        {
            get { return TC; }
        }
        /// <summary>
        /// Empty by default and returned as stored by QueryDirect; no public member writes it.
        /// </summary>
        private string REW = string.Empty;
        /// <summary>
        /// 查询方向
        /// </summary>
        public string QueryDirect
        {
            get { return this.REW; }
        }

        /// <summary>
        /// 转化为XML串
        /// </summary>
        /// <returns>XML串</returns>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            builder.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            builder.Append("<TC>" + TC + "</TC>");
            builder.Append("<REW>" + REW + "</REW>");

            return builder.ToString();
        }
    }
}
