/*
 * Represents a reply with only the inherited RETCODE and MESSAGE. The using directive lets it name
 * the same ResultVO base that its siblings spell out in full.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace SaleProtocol.Zenvovel.VO.SaleResultVO.SaleOperateResultVO
{
    /// <summary>
    /// 接收求购订单查询子应答。
    /// </summary>
    public class SalePurchaseorderQueryResultVO : ResultVO
    {
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            // Both values are written verbatim, in the order RETCODE then MESSAGE.
            stringBuilder.Append("<RETCODE>" + this.RETCODE + "</RETCODE>");
            stringBuilder.Append("<MESSAGE>" + this.MESSAGE + "</MESSAGE>");
            return stringBuilder.ToString();
        }
    }
}
