/*
 * Holds one row of a batch transfer application: the commodity, the receiving party's code and a
 * whole-piece quantity. Strings start empty and the quantity starts at 0, so unset fields fail the
 * batch form's checks.
 */
namespace SaleTradeView.VO
{
    public class ExcelBatchApplicationVO
    {
        private string commodityID = string.Empty;
        public string CommodityID
        {
            get { return commodityID; }
            set { commodityID = value; }
        }

        private string commodityName = string.Empty;
        public string CommodityName
        {
            get { return commodityName; }
            set { commodityName = value; }
        }

        private string acceptBelongerID = string.Empty;
        public string AcceptBelongerID
        {
            get { return acceptBelongerID; }
            set { acceptBelongerID = value; }
        }

        private long transferQty;
        public long TransferQty
        {
            get { return transferQty; }
            set { transferQty = value; }
        }

    }
}
