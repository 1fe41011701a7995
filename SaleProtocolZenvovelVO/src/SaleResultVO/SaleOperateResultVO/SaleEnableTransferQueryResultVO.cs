/*
 * Carries only the inherited RETCODE and MESSAGE of its reply and renders them as two tags.
 */
using System.Text;
namespace SaleProtocol.Zenvovel.VO.SaleResultVO.SaleOperateResultVO
{
    /// <summary>
    /// 可转让量查询响应对象。
    /// </summary>
    public class SaleEnableTransferQueryResultVO : CommunicateInterface.Zenvovel.VO.XmlVO.ResultVO
    {
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("<RETCODE>" + this.RETCODE + "</RETCODE>");
            // A null value concatenates as empty, so the tag pair is always written even when it
            // has no value.
            stringBuilder.Append("<MESSAGE>" + this.MESSAGE + "</MESSAGE>");
            return stringBuilder.ToString();
        }
    }
}
