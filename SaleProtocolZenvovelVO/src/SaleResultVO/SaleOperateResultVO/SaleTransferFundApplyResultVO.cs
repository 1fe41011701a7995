/*
 * Holds four fee values as raw text, each returned unchanged by a getter-only property, and
 * ToString writes the base code and message followed by the IF, SF and TTF tags.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;


namespace SaleProtocol.Zenvovel.VO.SaleResultVO.SaleOperateResultVO
{
    public class SaleTransferFundApplyResultVO : ResultVO
    {
        /// <summary>
        /// All four fee fields start empty and have no setter in this class, so their properties
        /// return empty text until the fields are assigned.
        /// </summary>
        private string IF = string.Empty;
        private string SF = string.Empty;
        private string TTF = string.Empty;
        private string TF = string.Empty;

        /// <summary>
        /// TransferFee returns TF as stored text, with no numeric parsing.
        /// </summary>
        public string TransferFee
        {
            get
            {
                return this.TF;
            }
        }
        public string InsuranceFee
        {
            get
            {
                return this.IF;
            }
        }
        public string StorageFee
        {
            get
            {
                return this.SF;
            }
        }
        public string TrusteeFee
        {
            get
            {
                return this.TTF;
            }
        }
        /// <summary>
        /// Tags follow the order RETCODE, MESSAGE, IF, SF, TTF; with IF "2" and the rest unset the
        /// tail is "&lt;IF&gt;2&lt;/IF&gt;&lt;SF&gt;&lt;/SF&gt;&lt;TTF&gt;&lt;/TTF&gt;".
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("<RETCODE>" + this.RETCODE + "</RETCODE>");
            sb.Append("<MESSAGE>" + this.MESSAGE + "</MESSAGE>");
            sb.Append("<IF>" + this.IF + "</IF>");
            sb.Append("<SF>" + this.SF + "</SF>");
            sb.Append("<TTF>" + this.TTF + "</TTF>");
            return sb.ToString();
        }
    }
}
