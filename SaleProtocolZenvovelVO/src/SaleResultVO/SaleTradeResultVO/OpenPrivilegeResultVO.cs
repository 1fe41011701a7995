/*
 * Represents a reply with no fields of its own, and ToString renders only the inherited RETCODE
 * and MESSAGE.
 */
using System.Text;

namespace SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO
{
    /// <summary>
    /// 权限高级查询 应答。
    /// </summary>
    public class OpenPrivilegeResultVO : CommunicateInterface.Zenvovel.VO.XmlVO.ResultVO
    {
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            // The two values are joined verbatim, in the order RETCODE then MESSAGE.
            stringBuilder.Append("<RETCODE>" + this.RETCODE + "</RETCODE>");
            stringBuilder.Append("<MESSAGE>" + this.MESSAGE + "</MESSAGE>");
            return stringBuilder.ToString();
        }
    }
}
