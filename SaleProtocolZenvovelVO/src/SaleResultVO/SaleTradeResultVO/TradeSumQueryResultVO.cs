/*
 * Represents a trade-summary reply with no fields of its own. ToString prints only the inherited
 * RETCODE and MESSAGE.
 */
using System.Text;
namespace SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO
{
    /// <summary>
    /// 成交统计查询应答
    /// </summary>
    public class TradeSumQueryResultVO : CommunicateInterface.Zenvovel.VO.XmlVO.ResultVO
    {
        #region 公开方法
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            // The values are concatenated verbatim, with no escaping or separators.
            stringBuilder.Append("<RETCODE>" + this.RETCODE + "</RETCODE>");
            stringBuilder.Append("<MESSAGE>" + this.MESSAGE + "</MESSAGE>");
            return stringBuilder.ToString();
        }
        #endregion
    }
}
