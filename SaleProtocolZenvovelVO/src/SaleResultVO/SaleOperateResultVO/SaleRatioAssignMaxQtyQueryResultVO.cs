/*
 * Stores an assign quantity as text in AQ, converts it to and from long through AssignQty, and
 * writes it after RETCODE and MESSAGE in ToString.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;


namespace SaleProtocol.Zenvovel.VO.SaleResultVO.SaleOperateResultVO
{
    public class SaleRatioAssignMaxQtyQueryResultVO : ResultVO
    {
        /// <summary>
        /// Starts as "0", so a fresh object serialises "&lt;AQ&gt;0&lt;/AQ&gt;" instead of an empty
        /// tag.
        /// </summary>
        private string AQ = "0";

        public long AssignQty
        {
            get
            {
                return ConvertType.StrToLong(this.AQ);
            }
            // The setter stores the decimal text of the number, for example 150 becomes "150" and
            // ToString emits "<AQ>150</AQ>".
            set
            {
                this.AQ = value.ToString();
            }
        }

        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("<RETCODE>" + this.RETCODE + "</RETCODE>");
            sb.Append("<MESSAGE>" + this.MESSAGE + "</MESSAGE>");
            sb.Append("<AQ>" + this.AQ + "</AQ>");
            return sb.ToString();
        }
    }
}
