using System.Text;
using UtilCommon;

namespace SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO {
    /// <summary>
    /// 实时持仓明细查询的结果集类
    /// </summary>
    public class HoldDetailResultCollectionVO {
        /// <summary>
        /// 持仓号
        /// </summary>
        private string HN = string.Empty;

        /// <summary>
        /// Gets the hold no.
        /// </summary>
        /// <value>The hold no.</value>
        public long HoldNo {
            get {
                return ConvertType.StrToLong(this.HN);
            }
        }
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
        /// 价格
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
        /// 原始数量
        /// </summary>
        private string OQ = string.Empty;

        /// <summary>
        /// Gets the open qty.
        /// </summary>
        /// <value>The open qty.</value>
        public long OpenQty {
            get {
                return ConvertType.StrToLong(this.OQ);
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
                // OQ is the original quantity and HQ what is still held. With OQ "100" and HQ
                // "60", 40 is no longer in the position.
                return ConvertType.StrToLong(this.HQ);
            }
        }

        /// <summary>
        /// 提单数量
        /// </summary>
        private string DQ = string.Empty;

        /// <summary>
        /// Gets the dlvr qty.
        /// </summary>
        /// <value>The dlvr qty.</value>
        public long DlvrQty {
            get {
                // DlvrQty reads DQ, the bill-of-lading quantity, kept as a separate value from
                // HoldQty.
                return ConvertType.StrToLong(this.DQ);
            }
        }

        /// <summary>
        /// 持仓保证金
        /// </summary>
        private string HF = string.Empty;

        /// <summary>
        /// Gets the hold funds.
        /// </summary>
        /// <value>The hold funds.</value>
        public double HoldFunds {
            get {
                return ConvertType.StrToDouble(this.HF);
            }
        }

        /// <summary>
        /// 持仓时间
        /// </summary>
        private string HT = string.Empty;

        /// <summary>
        /// Gets the holding time.
        /// </summary>
        /// <value>The holding time.</value>
        public string HoldTime {
            get {
                return this.HT;
            }
        }

        /// <summary>
        /// 供货商代码
        /// </summary>
        private string SUI = string.Empty;

        /// <summary>
        /// Gets the supply ID.
        /// </summary>
        /// <value>The supply ID.</value>
        public string SupplyID {
            get {
                return this.SUI;
            }
        }

        /// <summary>
        /// 重写ToString()
        /// </summary>
        /// <returns></returns>
        public override string ToString() {
            // Tags match field names and follow declaration order. This class has no commodity
            // name field, so none is written.
            StringBuilder sRtn = new StringBuilder();
            sRtn.Append("<HN>" + this.HN + "</HN>");
            sRtn.Append("<COI>" + this.COI + "</COI>");
            sRtn.Append("<P>" + this.P + "</P>");
            sRtn.Append("<OQ>" + this.OQ + "</OQ>");
            sRtn.Append("<HQ>" + this.HQ + "</HQ>");
            sRtn.Append("<DQ>" + this.DQ + "</DQ>");
            sRtn.Append("<HF>" + this.HF + "</HF>");
            sRtn.Append("<HT>" + this.HT + "</HT>");
            sRtn.Append("<SUI>" + this.SUI + "</SUI>");
            return sRtn.ToString();
        }
    }
}
