/*
 * Result part of the label sell-number query: the inherited RETCODE and MESSAGE plus three
 * read-only strings exposed as CommodityID, LabelID and Quantity. ToString writes all five as tags
 * in the order code, message, commodity, label, quantity.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO
{
    public class LableSellNumQueryResultVO : ResultVO
    {
        private string COI = string.Empty;
        public string CommodityID
        {
            get { return COI; }
        }

        private string LID = string.Empty;
        public string LabelID
        {
            get { return LID; }
        }

        /// <summary>
        /// Quantity stays a string that defaults to empty, so any numeric use needs the caller to
        /// convert it.
        /// </summary>
        private string QTY = string.Empty;
        public string Quantity
        {
            get { return QTY; }
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            sb.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            sb.Append("<COI>" + COI + "</COI>");
            sb.Append("<LID>" + LID + "</LID>");
            sb.Append("<QTY>" + QTY + "</QTY>");
            return sb.ToString();
        }
    }
}
