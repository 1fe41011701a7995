using System.Text;
using UtilCommon;

namespace SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO {
    /// <summary>
    /// 卖盘查询的结果集类
    /// </summary>
    public class SellCommodityResultCollectionVO {

        /// <summary>
        /// 商品最小成交量
        /// </summary>
        private string MQ = string.Empty;

        /// <summary>
        /// Gets or sets the min qty.
        /// </summary>
        /// <value>The min qty.</value>
        public long MinQty {
            get {
                return ConvertType.StrToLong(this.MQ);
            }
            set {
                // Setters store value.ToString(), so the text sent back is the .NET rendering of
                // the number. MinQty = 5 stores "5". LowPrice = 12.5 stores "12.5" under a culture
                // using a period, and "12,5" under one using a comma.
                this.MQ = value.ToString();
            }
        }

        /// <summary>
        /// 商品代码
        /// </summary>
        private string COI = string.Empty;

        /// <summary>
        /// Gets or sets the commodity ID.
        /// </summary>
        /// <value>The commodity ID.</value>
        public string CommodityID {
            get {
                return COI;
            }
            set {
                COI = value;
            }
        }

        /// <summary>
        /// 商品名称
        /// </summary>
        private string CON = string.Empty;

        /// <summary>
        /// Gets or sets the name of the commodity.
        /// </summary>
        /// <value>The name of the commodity.</value>
        public string CommodityName {
            get {
                return CON;
            }
            set {
                CON = value;
            }
        }

        /// <summary>
        /// 卖价低位
        /// </summary>
        private string LP = string.Empty;

        /// <summary>
        /// Gets or sets the low price.
        /// </summary>
        /// <value>The low price.</value>
        public double LowPrice {
            get {
                return ConvertType.StrToDouble(this.LP);
            }

            // After a set, the getter parses the newly stored text again. Nothing is cached
            // between reads.
            set {
                this.LP = value.ToString();
            }
        }

        /// <summary>
        /// 卖价高位
        /// </summary>
        private string HP = string.Empty;

        /// <summary>
        /// Gets or sets the high price.
        /// </summary>
        /// <value>The high price.</value>
        public double HighPrice {
            get {
                return ConvertType.StrToDouble(this.HP);
            }
            set {
                this.HP = value.ToString();
            }
        }

        /// <summary>
        /// 卖量
        /// </summary>
        private string Q = string.Empty;

        /// <summary>
        /// Gets or sets the qty.
        /// </summary>
        /// <value>The qty.</value>
        public long Qty {
            get {
                return ConvertType.StrToLong(this.Q);
            }
            set {
                this.Q = value.ToString();
            }
        }

        /// <summary>
        /// 买价低位
        /// </summary>
        private string BLP = string.Empty;

        /// <summary>
        /// Gets or sets the buy low price.
        /// </summary>
        /// <value>The buy low price.</value>
        public double BuyLowPrice {
            get {
                return ConvertType.StrToDouble(this.BLP);
            }
            set {
                this.BLP = value.ToString();
            }
        }

        /// <summary>
        /// 买价高位
        /// </summary>
        private string BHP = string.Empty;

        /// <summary>
        /// Gets or sets the buy high price.
        /// </summary>
        /// <value>The buy high price.</value>
        public double BuyHighPrice {
            get {
                return ConvertType.StrToDouble(this.BHP);
            }
            set {
                this.BHP = value.ToString();
            }
        }

        /// <summary>
        /// 买量
        /// </summary>
        private string BQ = string.Empty;

        /// <summary>
        /// Gets or sets the buy qty.
        /// </summary>
        /// <value>The buy qty.</value>
        public long BuyQty {
            get {
                return ConvertType.StrToLong(this.BQ);
            }
            set {
                this.BQ = value.ToString();
            }
        }
        /// <summary>
        /// 买价高位量
        /// </summary>
        private string BHPC = string.Empty;

        /// <summary>
        /// Gets or sets the buy high price qty.
        /// </summary>
        /// <value>The buy high price qty.</value>
        public long BuyHighPriceCount {
            // BHPC and SLPC are quantities at the best buy and sell prices. They are held as long
            // like the other quantities.
            get {
                return ConvertType.StrToLong(this.BHPC);
            }
            set {
                this.BHPC = value.ToString();
            }
        }
        /// <summary>
        /// 卖价低位量
        /// </summary>
        private string SLPC = string.Empty;

        /// <summary>
        /// Gets or sets the sell low price qty.
        /// </summary>
        /// <value>The sell low price qty.</value>
        public long SellLowPriceCount {
            get {
                return ConvertType.StrToLong(this.SLPC);
            }
            set {
                this.SLPC = value.ToString();
            }
        }

        /// <summary>
        /// ToString()
        /// </summary>
        /// <returns></returns>
        public override string ToString() {
            // COI and CON go out under <I> and <SYI>, not <COI> and <CON>. The other tags match
            // their field names. MQ is declared first but written after BQ, so the output order is
            // I, SYI, LP, HP, Q, BLP, BHP, BQ, MQ, BHPC, SLPC.
            StringBuilder sRtn = new StringBuilder();
            sRtn.Append("<I>" + this.COI + "</I>");
            sRtn.Append("<SYI>" + this.CON + "</SYI>");
            sRtn.Append("<LP>" + this.LP + "</LP>");
            sRtn.Append("<HP>" + this.HP + "</HP>");
            sRtn.Append("<Q>" + this.Q + "</Q>");
            sRtn.Append("<BLP>" + this.BLP + "</BLP>");
            sRtn.Append("<BHP>" + this.BHP + "</BHP>");
            sRtn.Append("<BQ>" + this.BQ + "</BQ>");
            sRtn.Append("<MQ>" + this.MQ + "</MQ>");
            sRtn.Append("<BHPC>" + this.BHPC + "</BHPC>");
            sRtn.Append("<SLPC>" + this.SLPC + "</SLPC>");
            return sRtn.ToString();
        }
    }
}
