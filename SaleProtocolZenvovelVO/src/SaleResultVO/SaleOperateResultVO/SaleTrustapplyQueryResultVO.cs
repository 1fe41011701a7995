/*
 * Holds just the base code and message, rendered by ToString as RETCODE and MESSAGE tags.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;


namespace SaleProtocol.Zenvovel.VO.SaleResultVO.SaleOperateResultVO
{
    public class SaleTrustapplyQueryResultVO : ResultVO
    {
        /// <summary>
        /// Code 2 with message "fail" produces
        /// "&lt;RETCODE&gt;2&lt;/RETCODE&gt;&lt;MESSAGE&gt;fail&lt;/MESSAGE&gt;".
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
