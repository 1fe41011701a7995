using System.Text;
using UtilCommon;

namespace SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO {
    /// <summary>
    /// 实时行情结果集类
    /// </summary>
    public class CommDataResultCollectionVO {
        /// <summary>
        /// 商品代码
        /// </summary>
        private string COI = string.Empty;

        /// <summary>
        /// Gets the commodity ID.
        /// </summary>
        /// <value>The commodity ID.</value>
        public string CommodityID {
            get {
                return COI;
            }
        }

        /// <summary>
        /// 商品名称
        /// </summary>
        private string CON = string.Empty;

        /// <summary>
        /// Gets the name of the commodity.
        /// </summary>
        /// <value>The name of the commodity.</value>
        public string CommodityName {
            get {
                return CON;
            }
        }

        /// <summary>
        /// 最高价
        /// </summary>
        private string HIGH = "0";

        /// <summary>
        /// Gets the high price.
        /// </summary>
        /// <value>The high price.</value>
        public double HighPrice {
            get {
                return ConvertType.StrToDouble(HIGH);
            }
        }

        /// <summary>
        /// 最低价
        /// </summary>
        private string LOW = "0";

        /// <summary>
        /// Gets the low price.
        /// </summary>
        /// <value>The low price.</value>
        public double LowPrice {
            get {
                return ConvertType.StrToDouble(this.LOW);
            }
        }

        /// <summary>
        /// 最新价
        /// </summary>
        private string LAST = "0";

        /// <summary>
        /// Gets the last price.
        /// </summary>
        /// <value>The last price.</value>
        public double LastPrice {
            get {
                return ConvertType.StrToDouble(this.LAST);
            }
        }

        /// <summary>
        /// 涨跌
        /// </summary>
        private string CHA = "0";

        /// <summary>
        /// Gets the change.
        /// </summary>
        /// <value>The change.</value>
        public double Change {
            get {
                return ConvertType.StrToDouble(this.CHA);
            }
        }

        /// <summary>
        /// 买卖价量实体
        /// </summary>
        private BuySellPriceQtyListVO BSL;

        /// <summary>
        /// Gets the BSP q.
        /// </summary>
        /// <value>The BSP q.</value>
        public BuySellPriceQtyListVO BSPQ {
            get {
                return BSL;
            }
        }

        /// <summary>
        /// 重写ToString()
        /// </summary>
        /// <returns></returns>
        public override string ToString() {
            // Tags differ from field names: COI as <I>, CON as <SYI>, HIGH as <LT>, LOW as <LI>,
            // LAST as <CP> and CHA as <N>. HIGH, LOW, LAST and CHA start as "0", so an unfilled
            // quote writes "<LT>0</LT>" and so on.
            StringBuilder sRtn = new StringBuilder();
            sRtn.Append("<I>" + this.COI + "</I>");
            sRtn.Append("<SYI>" + this.CON + "</SYI>");
            sRtn.Append("<LT>" + this.HIGH + "</LT>");
            sRtn.Append("<LI>" + this.LOW + "</LI>");
            sRtn.Append("<CP>" + this.LAST + "</CP>");
            sRtn.Append("<N>" + this.CHA + "</N>");
            // Price-level rows are appended flat after the fixed tags, in list order and with no
            // wrapper. Each row reuses <I>, <SYI>, <LT> and <LI>, so those tag names repeat once
            // per row. A null BSL or null list adds nothing.
            if (this.BSPQ != null && this.BSPQ.BuySellPriceQtyVOList != null) {
                for (int i = 0; i < this.BSPQ.BuySellPriceQtyVOList.Count; i++) {
                    sRtn.Append(this.BSPQ.BuySellPriceQtyVOList[i].ToString());
                }
            }
            return sRtn.ToString();
        }
    }
}
