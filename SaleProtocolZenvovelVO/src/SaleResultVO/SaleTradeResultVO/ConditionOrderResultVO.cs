/*
 * Represents a reply with no fields of its own, and ToString prints only the inherited RETCODE and
 * MESSAGE.
 */
using System.Text;

namespace SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO
{
    /// <summary>
    /// 条件单录入响应报文。
    /// </summary>
    public class ConditionOrderResultVO : CommunicateInterface.Zenvovel.VO.XmlVO.ResultVO
    {
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();

            // The two values are concatenated verbatim, with no escaping.
            stringBuilder.Append("<RETCODE>" + this.RETCODE + "</RETCODE>");
            stringBuilder.Append("<MESSAGE>" + this.MESSAGE + "</MESSAGE>");

            return stringBuilder.ToString();
        }
    }
}
