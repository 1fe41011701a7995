using System.Text;
using UtilCommon;

namespace SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO {
    /// <summary>
    /// 持仓明细查询结果集类
    /// </summary>
    public class CommodityHistradedetailQueryResultCollectionVO {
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
                return this.COI;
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
                return this.CON;
            }
            // CommodityName is the only settable member here. Setting it changes what ToString
            // writes under <CON>.
            set {
                this.CON = value;
            }
        }
        /// <summary>
        /// 持仓方向
        /// </summary>
        private string SHT = string.Empty;

        /// <summary>
        /// Gets the type of the sales.
        /// </summary>
        /// <value>The type of the sales.</value>
        public int SalesType {
            get {
                // SHT is kept as text and parsed on every read. An empty value is passed to
                // StrToInt unchanged.
                return ConvertType.StrToInt(this.SHT);
            }
        }
        /// <summary>
        /// 平仓价格
        /// </summary>
        private string P = string.Empty;

        /// <summary>
        /// Gets the price.
        /// </summary>
        /// <value>The price.</value>
        public double Price {
            get {
                return ConvertType.StrToDouble(this.P);
            }
        }
        /// <summary>
        /// 平仓数量
        /// </summary>
        private string Q = string.Empty;

        /// <summary>
        /// Gets the sale qty.
        /// </summary>
        /// <value>The sale qty.</value>
        public long AverageSaleQty {
            get {
                // AverageSaleQty reads Q, the closing quantity field. Keep the <Q> tag in step
                // with it when renaming either.
                return ConvertType.StrToLong(this.Q);
            }
        }
        /// <summary>
        /// 剩余数量
        /// </summary>
        private string SQ = string.Empty;

        /// <summary>
        /// Gets the residue qty.
        /// </summary>
        /// <value>The residue qty.</value>
        public long ResidueQty {
            get {
                return ConvertType.StrToLong(this.SQ);
            }
        }

        /// <summary>
        /// 平仓保证金
        /// </summary>
        private string DP = string.Empty;

        /// <summary>
        /// Gets the sales deposit.
        /// </summary>
        /// <value>The sales deposit.</value>
        public double SalesDeposit {
            get {
                return ConvertType.StrToDouble(this.DP);
            }
        }
        /// <summary>
        /// 平仓货款
        /// </summary>
        private string TM = string.Empty;

        /// <summary>
        /// Gets the sales payment.
        /// </summary>
        /// <value>The sales payment.</value>
        public double SalesPayment {
            get {
                return ConvertType.StrToDouble(TM);
            }
        }
        /// <summary>
        /// 手续费
        /// </summary>
        private string F = string.Empty;

        /// <summary>
        /// Gets the trade fee.
        /// </summary>
        /// <value>The trade fee.</value>
        public double TradeFee {
            get {
                return ConvertType.StrToDouble(this.F);
            }
        }
        /// <summary>
        /// 平仓时间
        /// </summary>
        private string TT = string.Empty;

        /// <summary>
        /// Gets the sales time.
        /// </summary>
        /// <value>The sales time.</value>
        public string SalesTime {
            get {
                return this.TT;
            }
        }

        /// <summary>
        /// ToString()
        /// </summary>
        /// <returns></returns>
        public override string ToString() {
            // Writes every field in declaration order, each as <TAG>stored text</TAG>. Values go
            // back exactly as received rather than reformatted from the parsed numbers. Fields
            // never filled write empty pairs, for example "<TT></TT>".
            StringBuilder sRtn = new StringBuilder();
            sRtn.Append("<COI>" + this.COI + "</COI>");
            sRtn.Append("<CON>" + this.CON + "</CON>");
            sRtn.Append("<SHT>" + this.SHT + "</SHT>");
            sRtn.Append("<P>" + this.P + "</P>");
            sRtn.Append("<Q>" + this.Q + "</Q>");
            sRtn.Append("<SQ>" + this.SQ + "</SQ>");
            sRtn.Append("<DP>" + this.DP + "</DP>");
            sRtn.Append("<TM>" + this.TM + "</TM>");
            sRtn.Append("<F>" + this.F + "</F>");
            sRtn.Append("<TT>" + this.TT + "</TT>");
            return sRtn.ToString();
        }
    }
}
