/*
 * Result type with no fields of its own; ToString emits RETCODE and MESSAGE as adjacent tags.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;


namespace SaleProtocol.Zenvovel.VO.SaleResultVO.SaleOperateResultVO
{
    public class SalepurchaseResultVO : ResultVO
    {
        /// <summary>
        /// Code 1 with message "done" gives
        /// "&lt;RETCODE&gt;1&lt;/RETCODE&gt;&lt;MESSAGE&gt;done&lt;/MESSAGE&gt;".
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("<RETCODE>" + this.RETCODE + "</RETCODE>");
            sb.Append("<MESSAGE>" + this.MESSAGE + "</MESSAGE>");
            return sb.ToString();
        }
    }
}
