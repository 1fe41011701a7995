/*
 * Adds one text field, L, readable and writable as DisableNo, and written as an L tag after the
 * base RETCODE and MESSAGE.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;


namespace SaleProtocol.Zenvovel.VO.SaleResultVO.SaleOperateResultVO
{
    public class SaleSubmitNumResultVO : ResultVO
    {
        /// <summary>
        /// Starts empty, so an unset value serialises as "&lt;L&gt;&lt;/L&gt;"; assigning null
        /// gives the same output, since concatenation treats null as empty.
        /// </summary>
        private string L = string.Empty;

        public string DisableNo
        {
            get
            {
                return this.L;
            }
            set
            {
                this.L = value;
            }
        }

        /// <summary>
        /// Output order is RETCODE, MESSAGE, L; for example L "7" ends the text with
        /// "&lt;L&gt;7&lt;/L&gt;".
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("<RETCODE>" + this.RETCODE + "</RETCODE>");
            sb.Append("<MESSAGE>" + this.MESSAGE + "</MESSAGE>");
            sb.Append("<L>" + this.L + "</L>");
            return sb.ToString();
        }
    }
}
