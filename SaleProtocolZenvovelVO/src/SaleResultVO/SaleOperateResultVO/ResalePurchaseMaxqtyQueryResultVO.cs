/*
 * Keeps a maximum quantity as the raw text MAQ beside the base code and message, converting it to
 * long on demand.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;


namespace SaleProtocol.Zenvovel.VO.SaleResultVO.SaleOperateResultVO
{
    public class ResalePurchaseMaxqtyQueryResultVO : ResultVO
    {
        /// <summary>
        /// No initializer, so MAQ is null unless assigned, and ToString then writes
        /// "&lt;MAQ&gt;&lt;/MAQ&gt;".
        /// </summary>
        private string MAQ;

        /// <summary>
        /// Parses on every read through ConvertType.StrToLong; what null or non-numeric text
        /// returns depends on that helper.
        /// </summary>
        public long MaxQty
        {
            get
            {
                return ConvertType.StrToLong(this.MAQ);
            }
        }

        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("<RETCODE>" + this.RETCODE + "</RETCODE>");
            sb.Append("<MESSAGE>" + this.MESSAGE + "</MESSAGE>");
            sb.Append("<MAQ>" + this.MAQ + "</MAQ>");
            return sb.ToString();
        }
    }
}
