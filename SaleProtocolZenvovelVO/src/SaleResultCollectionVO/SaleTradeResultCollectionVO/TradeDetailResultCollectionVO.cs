using System.Text;
using UtilCommon;

namespace SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO {
    /// <summary>
    /// 成交明细查询结果集类
    /// </summary>
    public class TradeDetailResultCollectionVO {
        /// <summary>
        /// 成交号
        /// </summary>
        private string TN = string.Empty;

        /// <summary>
        /// Gets or sets the trade no.
        /// </summary>
        /// <value>The trade no.</value>
        public long TradeNo {
            get {
                return ConvertType.StrToLong(this.TN);
            }
            set {
                // TradeNo = 42 stores "42". TradeNo and OrderNo are parsed from that text on every
                // read.
                this.TN = value.ToString();
            }
        }

        /// <summary>
        /// 委托号
        /// </summary>
        private string ON = string.Empty;

        /// <summary>
        /// Gets or sets the order no.
        /// </summary>
        /// <value>The order no.</value>
        public long OrderNo {
            get {
                return ConvertType.StrToLong(this.ON);
            }
            set {
                this.ON = value.ToString();
            }
        }

        /// <summary>
        /// 成交时间
        /// </summary>
        private string TI = string.Empty;

        /// <summary>
        /// Gets or sets the trade time.
        /// </summary>
        /// <value>The trade time.</value>
        public string TradeTime {
            get {
                return this.TI;
            }
            set {
                this.TI = value;
            }
        }

        /// <summary>
        /// 买卖标志
        /// </summary>
        private string TY = string.Empty;

        /// <summary>
        /// Gets or sets the BS flag.
        /// </summary>
        /// <value>The BS flag.</value>
        public short BSFlag {
            get {
                // BSFlag parses TY as short. Setting BSFlag = 1 stores "1", which ToString writes
                // under <TY>.
                return ConvertType.StrToShort(this.TY);
            }
            set {
                this.TY = value.ToString();
            }
        }

        /// <summary>
        /// 交易类型
        /// </summary>
        private string TST;

        /// <summary>
        /// Gets or sets the type of the transaction.
        /// </summary>
        /// <value>The type of the transaction.</value>
        public int TransactionType {
            get {
                // TST has no initializer, so it starts null. ToString still writes "<TST></TST>",
                // because concatenating null yields an empty string. TransactionType passes that
                // null to StrToInt.
                return ConvertType.StrToInt(this.TST);
            }
            set {
                this.TST = value.ToString();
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
                return this.COI;
            }
            set {
                this.COI = value;
            }
        }

        /// <summary>
        /// 成交价格
        /// </summary>
        private string TP = string.Empty;

        /// <summary>
        /// Gets or sets the trade price.
        /// </summary>
        /// <value>The trade price.</value>
        public double TradePrice {
            get {
                return ConvertType.StrToDouble(this.TP);
            }
            set {
                // Numeric setters store value.ToString() with the current culture. TradePrice =
                // 3.5 stores "3.5" where the separator is a period and "3,5" where it is a comma,
                // and ToString sends that text under <TP>.
                this.TP = value.ToString();
            }
        }

        /// <summary>
        /// 成交数量
        /// </summary>
        private string TQ = string.Empty;

        /// <summary>
        /// Gets or sets the trade qty.
        /// </summary>
        /// <value>The trade qty.</value>
        public long TradeQty {
            get {
                return ConvertType.StrToLong(this.TQ);
            }
            set {
                this.TQ = value.ToString();
            }
        }

        /// <summary>
        /// 成交总价
        /// </summary>
        private string TPM = string.Empty;

        /// <summary>
        /// Gets or sets the trade payment.
        /// </summary>
        /// <value>The trade payment.</value>
        public double TradePayment {
            get {
                // TradePayment is taken from TPM as sent. This class does not compute it from
                // TradePrice times TradeQty (3.5 × 200 = 700 would be one such product).
                return ConvertType.StrToDouble(this.TPM);
            }
            set {
                this.TPM = value.ToString();
            }
        }

        /// <summary>
        /// 转让价
        /// </summary>
        private string OP = string.Empty;

        /// <summary>
        /// Gets or sets the transfer price.
        /// </summary>
        /// <value>The transfer price.</value>
        public double TransferPrice {
            get {
                return ConvertType.StrToDouble(this.OP);
            }
            set {
                this.OP = value.ToString();
            }
        }

        /// <summary>
        /// 平仓盈亏
        /// </summary>
        private string CPL = string.Empty;

        /// <summary>
        /// Gets or sets the close_ pl.
        /// </summary>
        /// <value>The close_ pl.</value>
        public double Close_PL {
            get {
                return ConvertType.StrToDouble(this.CPL);
            }
            set {
                this.CPL = value.ToString();
            }
        }

        /// <summary>
        /// 转让附加
        /// </summary>
        private string CAT = string.Empty;

        /// <summary>
        /// Gets or sets the close added tax.
        /// </summary>
        /// <value>The close added tax.</value>
        public double CloseAddedTax {
            get {
                return ConvertType.StrToDouble(this.CAT);
            }
            set {
                this.CAT = value.ToString();
            }
        }

        /// <summary>
        /// 交易费
        /// </summary>
        private string TF = string.Empty;

        /// <summary>
        /// Gets or sets the trade fee.
        /// </summary>
        /// <value>The trade fee.</value>
        public double TradeFee {
            get {
                return ConvertType.StrToDouble(this.TF);
            }
            set {
                this.TF = value.ToString();
            }
        }

        /// <summary>
        /// 附加费
        /// </summary>
        private string ACF = string.Empty;

        /// <summary>
        /// Gets or sets the add comm fee.
        /// </summary>
        /// <value>The add comm fee.</value>
        public double AddCommFee {
            get {
                return ConvertType.StrToDouble(this.ACF);
            }
            set {
                this.ACF = value.ToString();
            }
        }

        /// <summary>
        /// 仓储费
        /// </summary>
        private string WF = string.Empty;

        /// <summary>
        /// Gets or sets the storage fee.
        /// </summary>
        /// <value>The storage fee.</value>
        public string StorageFee {
            // StorageFee, InsuranceFee and TrusteeFee stay strings, unlike the other fees. The
            // server's text is returned and written back without parsing, and their setters store
            // the given string directly.
            get {
                return this.WF;
            }
            set {
                this.WF = value;
            }
        }

        /// <summary>
        /// 保证金
        /// </summary>
        private string IF = string.Empty;

        /// <summary>
        /// Gets or sets the insurance fee.
        /// </summary>
        /// <value>The insurance fee.</value>
        public string InsuranceFee {
            get {
                return this.IF;
            }
            set {
                this.IF = value;
            }
        }

        /// <summary>
        /// 代理费
        /// </summary>
        private string TRF = string.Empty;

        /// <summary>
        /// Gets or sets the trustee fee.
        /// </summary>
        /// <value>The trustee fee.</value>
        public string TrusteeFee {
            get {
                return this.TRF;
            }
            set {
                this.TRF = value;
            }
        }

        /// <summary>
        /// 交易模式
        /// </summary>
        private string TT = string.Empty;

        /// <summary>
        /// Gets or sets the trade type.
        /// </summary>
        /// <value>The trade type.</value>
        public short TradeType {
            get {
                return ConvertType.StrToShort(this.TT);
            }
            set {
                this.TT = value.ToString();
            }
        }

        /// <summary>
        /// 委托用户id
        /// </summary>
        private string PI = string.Empty;

        /// <summary>
        /// Gets or sets the pending user ID.
        /// </summary>
        /// <value>The pending user ID.</value>
        public string PendingUserID {
            get {
                return this.PI;
            }
            set {
                this.PI = value;
            }
        }

        /// <summary>
        /// 订单类型
        /// </summary>
        private string OT = string.Empty;

        /// <summary>
        /// Gets or sets the type of the order.
        /// </summary>
        /// <value>The type of the order.</value>
        public short OrderType {
            get {
                return ConvertType.StrToShort(this.OT);
            }
            set {
                this.OT = value.ToString();
            }
        }

        /// <summary>
        /// 转让单号
        /// </summary>
        private string PON = string.Empty;

        /// <summary>
        /// Gets or sets the pending order no.
        /// </summary>
        /// <value>The pending order no.</value>
        public long PendingOrderNo {
            get {
                // PendingOrderNo reads PON, a number separate from OrderNo (ON). Both are stored
                // as text and parsed on read.
                return ConvertType.StrToLong(this.PON);
            }
            set {
                this.PON = value.ToString();
            }
        }

        /// <summary>
        /// 代扣增值税
        /// </summary>
        private string WHAF = string.Empty;

        /// <summary>
        /// Gets or sets the withhold added fee.
        /// </summary>
        /// <value>The withhold added fee.</value>
        public double WithholdAddedFee {
            get {
                return ConvertType.StrToDouble(this.WHAF);
            }
            set {
                this.WHAF = value.ToString();
            }
        }

        /// <summary>
        /// 代扣城建税
        /// </summary>
        private string WHCF = string.Empty;

        /// <summary>
        /// Gets or sets the withhold city fee.
        /// </summary>
        /// <value>The withhold city fee.</value>
        public double WithholdCityFee {
            get {
                return ConvertType.StrToDouble(this.WHCF);
            }
            set {
                this.WHCF = value.ToString();
            }
        }

        /// <summary>
        /// 代扣教育费附加
        /// </summary>
        private string WHEF = string.Empty;

        /// <summary>
        /// Gets or sets the withhold educational fee.
        /// </summary>
        /// <value>The withhold educational fee.</value>
        public double WithholdEducationalFee {
            get {
                return ConvertType.StrToDouble(this.WHEF);
            }
            set {
                this.WHEF = value.ToString();
            }
        }

        /// <summary>
        /// 佣金
        /// </summary>
        private string CF = string.Empty;

        /// <summary>
        /// Gets or sets the commission fee.
        /// </summary>
        /// <value>The commission fee.</value>
        public double CommissionFee {
            get {
                return ConvertType.StrToDouble(this.CF);
            }
            set {
                this.CF = value.ToString();
            }
        }

        /// <summary>
        /// 重写ToString()
        /// </summary>
        /// <returns></returns>
        public override string ToString() {
            // Output order differs from declaration. COI comes before ON and TI, and TST, declared
            // after TY, is written after PON. Tags match field names. Positional readers must use TN,
            // COI, ON, TI, TY, TP, TQ, TPM, OP, CPL, CAT, TF, ACF, WF, IF, TRF, TT, PI, OT, PON,
            // TST, WHAF, WHCF, WHEF, CF.
            StringBuilder sRtn = new StringBuilder();
            sRtn.Append("<TN>" + this.TN + "</TN>");
            sRtn.Append("<COI>" + this.COI + "</COI>");
            sRtn.Append("<ON>" + this.ON + "</ON>");
            sRtn.Append("<TI>" + this.TI + "</TI>");
            sRtn.Append("<TY>" + this.TY + "</TY>");
            sRtn.Append("<TP>" + this.TP + "</TP>");
            sRtn.Append("<TQ>" + this.TQ + "</TQ>");
            sRtn.Append("<TPM>" + this.TPM + "</TPM>");
            sRtn.Append("<OP>" + this.OP + "</OP>");
            sRtn.Append("<CPL>" + this.CPL + "</CPL>");
            sRtn.Append("<CAT>" + this.CAT + "</CAT>");
            sRtn.Append("<TF>" + this.TF + "</TF>");
            sRtn.Append("<ACF>" + this.ACF + "</ACF>");
            sRtn.Append("<WF>" + this.WF + "</WF>");
            sRtn.Append("<IF>" + this.IF + "</IF>");
            sRtn.Append("<TRF>" + this.TRF + "</TRF>");
            sRtn.Append("<TT>" + this.TT + "</TT>");
            sRtn.Append("<PI>" + this.PI + "</PI>");
            sRtn.Append("<OT>" + this.OT + "</OT>");
            sRtn.Append("<PON>" + this.PON + "</PON>");
            sRtn.Append("<TST>" + this.TST + "</TST>");
            sRtn.Append("<WHAF>" + this.WHAF + "</WHAF>");
            sRtn.Append("<WHCF>" + this.WHCF + "</WHCF>");
            sRtn.Append("<WHEF>" + this.WHEF + "</WHEF>");
            sRtn.Append("<CF>" + this.CF + "</CF>");
            return sRtn.ToString();
        }
    }
}
