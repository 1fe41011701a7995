using System.Text;
using UtilCommon;

namespace SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO {
    /// <summary>
    /// 实时持仓查询的结果集类
    /// </summary>
    public class HoldSumResultCollectionVO {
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
        /// 持仓数量
        /// </summary>
        private string HQ = string.Empty;

        /// <summary>
        /// Gets the hold qty.
        /// </summary>
        /// <value>The hold qty.</value>
        public long HoldQty {
            get {
                // Every getter parses the stored text again on each call. Values are never cached,
                // so repeated reads repeat the parse.
                return ConvertType.StrToLong(this.HQ);
            }
        }

        /// <summary>
        /// 持仓均价
        /// </summary>
        private string HAP = string.Empty;

        /// <summary>
        /// Gets the hold average price.
        /// </summary>
        /// <value>The hold average price.</value>
        public double HoldAveragePrice {
            get {
                return ConvertType.StrToDouble(this.HAP);
            }
        }

        /// <summary>
        /// 委托冻结数量
        /// </summary>
        private string OFQ = string.Empty;

        /// <summary>
        /// Gets the order frozen qty.
        /// </summary>
        /// <value>The order frozen qty.</value>
        public long OrderFrozenQty {
            get {
                // OFQ is the quantity frozen by orders and LFQ the quantity frozen for closing. No
                // available quantity is computed from them here.
                return ConvertType.StrToLong(this.OFQ);
            }
        }

        /// <summary>
        /// 平仓冻结
        /// </summary>
        private string LFQ = string.Empty;

        /// <summary>
        /// Gets the limit frozen qty.
        /// </summary>
        /// <value>The limit frozen qty.</value>
        public long LimitFrozenQty {
            get {
                return ConvertType.StrToLong(this.LFQ);
            }
        }

        /// <summary>
        /// 冻结货款
        /// </summary>
        private string DQ = string.Empty;


        /// <summary>
        /// Gets the dlvr qty.
        /// </summary>
        /// <value>The dlvr qty.</value>
        public long DlvrQty {
            get {
                return ConvertType.StrToLong(this.DQ);
            }
        }

        /// <summary>
        /// 持仓费用
        /// </summary>
        private string HF = string.Empty;

        /// <summary>
        /// Gets the hold funds.
        /// </summary>
        /// <value>The hold funds.</value>
        public double HoldFunds {
            get {
                return ConvertType.StrToDouble(HF);
            }
        }

        /// <summary>
        /// 持仓盈亏
        /// </summary>
        private string HPL = string.Empty;

        /// <summary>
        /// Gets the hold profit loss.
        /// </summary>
        /// <value>The hold profit loss.</value>
        public double HoldProfitLoss {
            get {
                return ConvertType.StrToDouble(this.HPL);
            }
        }

        /// <summary>
        /// 市值
        /// </summary>
        private string MV = string.Empty;

        /// <summary>
        /// Gets the market value.
        /// </summary>
        /// <value>The market value.</value>
        public double MarketValue {
            get {
                return ConvertType.StrToDouble(this.MV);
            }
        }

        /// <summary>
        /// 重写ToString()
        /// </summary>
        /// <returns></returns>
        public override string ToString() {
            StringBuilder sRtn = new StringBuilder();
            // Output order is not declaration order: CON comes before COI, and HF before DQ.
            // Anything reading this text by position must follow CON, COI, HQ, HAP, OFQ, LFQ, HF,
            // DQ, HPL, MV.
            sRtn.Append("<CON>" + this.CON + "</CON>");
            sRtn.Append("<COI>" + this.COI + "</COI>");
            sRtn.Append("<HQ>" + this.HQ + "</HQ>");
            sRtn.Append("<HAP>" + this.HAP + "</HAP>");
            sRtn.Append("<OFQ>" + this.OFQ + "</OFQ>");
            sRtn.Append("<LFQ>" + this.LFQ + "</LFQ>");
            sRtn.Append("<HF>" + this.HF + "</HF>");
            sRtn.Append("<DQ>" + this.DQ + "</DQ>");
            sRtn.Append("<HPL>" + this.HPL + "</HPL>");
            sRtn.Append("<MV>" + this.MV + "</MV>");
            return sRtn.ToString();
        }
    }
}
