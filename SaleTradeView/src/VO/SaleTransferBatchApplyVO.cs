/*
 * Describes one existing transfer application in a batch confirm or revoke. CommodityID and
 * TransferQty go into the fund request, and TransferID identifies the application for the confirm
 * and revoke requests.
 */
namespace SaleTradeView.VO
{
    public class SaleTransferBatchApplyVO
    {
        /// <summary>
        /// 商品编号
        /// </summary>
        private string commodityID = string.Empty;
        public string CommodityID
        {
            get { return commodityID; }
            set { commodityID = value; }
        }

        /// <summary>
        /// 过户件数
        /// </summary>
        private string transferQty = string.Empty;
        /// <summary>
        /// Kept as a string and passed on without being parsed.
        /// </summary>
        public string TransferQty
        {
            get { return transferQty; }
            set { transferQty = value; }
        }

        /// <summary>
        /// 过户申请编号
        /// </summary>
        private string transferID = string.Empty;
        public string TransferID
        {
            get { return transferID; }
            set { transferID = value; }
        }
    }
}
