/*
 * Serialises only the inherited RETCODE and MESSAGE, in that order, as tag text.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;


namespace SaleProtocol.Zenvovel.VO.SaleResultVO.SaleOperateResultVO
{
    public class SimpleDeliveryResultVO : ResultVO
    {
        /// <summary>
        /// Code 0 with message "ok" yields
        /// "&lt;RETCODE&gt;0&lt;/RETCODE&gt;&lt;MESSAGE&gt;ok&lt;/MESSAGE&gt;".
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
