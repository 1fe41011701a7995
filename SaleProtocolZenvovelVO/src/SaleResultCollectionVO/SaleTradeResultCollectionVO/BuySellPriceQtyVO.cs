using System.Text;
using UtilCommon;
namespace SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO {
    /// <summary>
    /// 买卖价量类
    /// </summary>
    public class BuySellPriceQtyVO {

        /// <summary>
        /// 买价
        /// </summary>
        private string BP = "0";

        /// <summary>
        /// Gets the buy price.
        /// </summary>
        /// <value>The buy price.</value>
        public double BuyPrice {
            get {
                return ConvertType.StrToDouble(this.BP);
            }
        }

        /// <summary>
        /// 买量
        /// </summary>
        private string BQ = "0";

        /// <summary>
        /// Gets the buy qty.
        /// </summary>
        /// <value>The buy qty.</value>
        public long BuyQty {
            get {
                return ConvertType.StrToLong(this.BQ);
            }
        }

        /// <summary>
        /// 卖价
        /// </summary>
        private string SP = "0";

        /// <summary>
        /// Gets the sell price.
        /// </summary>
        /// <value>The sell price.</value>
        public double SellPrice {
            get {
                return ConvertType.StrToDouble(this.SP);
            }
        }

        /// <summary>
        /// 卖量
        /// </summary>
        private string SQ = "0";

        /// <summary>
        /// Gets the sell qty.
        /// </summary>
        /// <value>The sell qty.</value>
        public long SellQty {
            get {
                return ConvertType.StrToLong(this.SQ);
            }
        }


        /// <summary>
        /// 重写ToString()
        /// </summary>
        /// <returns></returns>
        public override string ToString() {
            // Tags here are not the field names. BP goes out as <I>, BQ as <SYI>, SP as <LT> and
            // SQ as <LI>. Each field starts as "0", so an item never filled writes
            // "<I>0</I><SYI>0</SYI><LT>0</LT><LI>0</LI>".
            StringBuilder sRtn = new StringBuilder();
            sRtn.Append("<I>" + this.BP + "</I>");
            sRtn.Append("<SYI>" + this.BQ + "</SYI>");
            sRtn.Append("<LT>" + this.SP + "</LT>");
            sRtn.Append("<LI>" + this.SQ + "</LI>");
            return sRtn.ToString();
        }
    }
}
