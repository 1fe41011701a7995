using System.Text;
using UtilCommon;

namespace SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO {
    /// <summary>
    /// 持仓查询结果集类
    /// </summary>
    public class CommodityHistradeQueryResultCollectionVO {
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
            set {
                // Only CommodityName can be set. Every other value comes from its raw field and is
                // read-only here.
                this.CON = value;
            }
        }
        /// <summary>
        /// 均价
        /// </summary>
        private string APR = string.Empty;

        /// <summary>
        /// Gets the average sale price.
        /// </summary>
        /// <value>The average sale price.</value>
        public double AverageSalePrice {
            get {
                return ConvertType.StrToDouble(this.APR);
            }
        }
        /// <summary>
        /// 持仓数量
        /// </summary>
        private string TQ = string.Empty;

        /// <summary>
        /// Gets the average sale qty.
        /// </summary>
        /// <value>The average sale qty.</value>
        public long AverageSaleQty {
            get {
                // AverageSaleQty reads TQ, the holding quantity field. The ToString tag for it
                // stays <TQ>.
                return ConvertType.StrToLong(this.TQ);
            }
        }
        /// <summary>
        /// 冻结数量
        /// </summary>
        private string FQ = string.Empty;

        /// <summary>
        /// Gets the freeze qty.
        /// </summary>
        /// <value>The freeze qty.</value>
        public long FreezeQty {
            get {
                return ConvertType.StrToLong(this.FQ);
            }
        }

        /// <summary>
        /// 持仓保证金
        /// </summary>
        private string HF = string.Empty;

        /// <summary>
        /// Gets the position margin.
        /// </summary>
        /// <value>The position margin.</value>
        public double PositionMargin {
            get {
                return ConvertType.StrToDouble(this.HF);
            }
        }
        /// <summary>
        /// 持仓盈亏
        /// </summary>
        private string TPL = string.Empty;

        /// <summary>
        /// Gets the average sale profit loss.
        /// </summary>
        /// <value>The average sale profit loss.</value>
        public double AverageSaleProfitLoss {
            get {
                return ConvertType.StrToDouble(this.TPL);
            }
        }

        /// <summary>
        /// 重写ToString()
        /// </summary>
        /// <returns></returns>
        public override string ToString() {
            // Tags follow declaration order: COI, CON, APR, TQ, FQ, HF, TPL. The stored text is
            // written back, so a price received as "12.50" stays "12.50" instead of being rebuilt
            // from the double.
            StringBuilder sRtn = new StringBuilder();
            sRtn.Append("<COI>" + this.COI + "</COI>");
            sRtn.Append("<CON>" + this.CON + "</CON>");
            sRtn.Append("<APR>" + this.APR + "</APR>");
            sRtn.Append("<TQ>" + this.TQ + "</TQ>");
            sRtn.Append("<FQ>" + this.FQ + "</FQ>");
            sRtn.Append("<HF>" + this.HF + "</HF>");
            sRtn.Append("<TPL>" + this.TPL + "</TPL>");
            return sRtn.ToString();
        }
    }
}
