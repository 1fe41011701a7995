using System.Collections.Generic;

namespace SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO {
    /// <summary>
    /// 买卖价量List
    /// </summary>
    public class BuySellPriceQtyListVO {
        /// <summary>
        /// the buy sell price qty list
        /// </summary>
        private List<BuySellPriceQtyVO> BS;

        /// <summary>
        /// Gets or sets the buy sell price qty VO list.
        /// </summary>
        /// <value>The buy sell price qty VO list.</value>
        public List<BuySellPriceQtyVO> BuySellPriceQtyVOList {
            get {
                return this.BS;
            }
            // Keeps the caller's list instance, so later changes to that list also appear in
            // CommDataResultCollectionVO.ToString output.
            set {
                this.BS = value;
            }
        }
    }
}
