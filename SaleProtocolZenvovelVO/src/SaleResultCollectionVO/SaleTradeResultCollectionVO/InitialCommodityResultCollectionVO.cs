using System.Text;

namespace SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO
{
    public class InitialCommodityResultCollectionVO
    {
        private string COI = string.Empty;
        public string CommodityID
        {
            get { return COI; }
            set { COI = value; }
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // With the default empty COI this prints "<I></I>".
            sb.Append("<I>" + COI + "</I>");
            return sb.ToString();
        }
    }
}
