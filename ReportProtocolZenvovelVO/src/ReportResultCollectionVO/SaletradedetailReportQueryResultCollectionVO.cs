/*
 * Holds one commodity trade detail row as raw text, with read-only typed properties and a ToString
 * that writes the fields as XML-style elements. Two members break the pattern of the sibling
 * classes. PendingUserID has a setter, so a caller can change PI and ToString will emit the new
 * value. TST has no initializer, so it starts as null instead of an empty string.
 */
namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    using System.Text;

    using UtilCommon;

    public class SaletradedetailReportQueryResultCollectionVO
    {
        /// <summary>
        /// 获取对象XML
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Twenty-one elements are written in a fixed order and the values are concatenated
            // raw. A null field such as an unset TST turns into nothing and gives <TST></TST>,
            // because string concatenation treats null as empty.
            StringBuilder xml = new StringBuilder();
            xml.Append("<TD>" + TD + "</TD>");
            xml.Append("<COI>" + COI + "</COI>");
            xml.Append("<CON>" + CON + "</CON>");
            xml.Append("<TI>" + TI + "</TI>");
            xml.Append("<TN>" + TN + "</TN>");
            xml.Append("<BS>" + BS + "</BS>");
            xml.Append("<TP>" + TP + "</TP>");
            xml.Append("<TQ>" + TQ + "</TQ>");
            xml.Append("<TPM>" + TPM + "</TPM>");
            // The TC field is written under the element name C, not TC, so anyone parsing this
            // output or adding a field must keep that pairing in mind.
            xml.Append("<C>" + TC + "</C>");
            xml.Append("<ACF>" + ACF + "</ACF>");
            xml.Append("<CPL>" + CPL + "</CPL>");
            xml.Append("<PAT>" + PAT + "</PAT>");
            xml.Append("<TT>" + TT + "</TT>");
            xml.Append("<PI>" + PI + "</PI>");
            xml.Append("<HP>" + HP + "</HP>");
            xml.Append("<HT>" + HT + "</HT>");
            // INF, WHF and TRF are separate charge fields written one after another, and none is
            // summed with TC or ACF in this class.
            xml.Append("<INF>" + INF + "</INF>");
            xml.Append("<WHF>" + WHF + "</WHF>");
            xml.Append("<TRF>" + TRF + "</TRF>");
            xml.Append("<TST>" + TST + "</TST>");
            return xml.ToString();
        }



        #region 商品成交信息查询
        private string TD = string.Empty;
        /// <summary>
        /// 交易日期
        /// </summary>
        public string TradeDate
        {
            get { return TD; }
        }

        private string TN = string.Empty;
        /// <summary>
        /// 成交编号
        /// </summary>
        public long TransactionNumber
        {
            get { return ConvertType.StrToLong(TN); }
        }

        private string COI = string.Empty;
        /// <summary>
        /// 商品代码
        /// </summary>
        public string CommodityID
        {
            get { return COI; }
        }

        private string CON = string.Empty;
        /// <summary>
        /// 商品名称
        /// </summary>
        public string CommodityName
        {
            get { return CON; }
        }

        private string TI = string.Empty;
        /// <summary>
        /// 成交时间
        /// </summary>
        public string TransactionTime
        {
            get { return TI; }
        }

        /// <summary>
        /// BS is a code converted to short, and the direction values it may take are not defined
        /// here.
        /// </summary>
        private string BS = string.Empty;
        /// <summary>
        /// 买卖方向
        /// </summary>
        public short BuySell
        {
            get { return ConvertType.StrToShort(BS); }
        }

        private string TP = string.Empty;
        /// <summary>
        /// 成交价格
        /// </summary>
        public double TransactionPrice
        {
            get { return ConvertType.StrToDouble(TP); }
        }

        private string TQ = string.Empty;
        /// <summary>
        /// 成交数量
        /// </summary>
        public long TransactionQuantity
        {
            get { return ConvertType.StrToLong(TQ); }
        }

        private string TPM = string.Empty;
        /// <summary>
        /// 成交金额
        /// </summary>
        public double TradePayment
        {
            get { return ConvertType.StrToDouble(TPM); }
        }

        private string TC = string.Empty;
        /// <summary>
        /// 成交手续费
        /// </summary>
        public double TradeFee
        {
            get { return ConvertType.StrToDouble(TC); }
        }

        private string ACF = string.Empty;
        /// <summary>
        /// 附加费
        /// </summary>
        public double AddFee
        {
            get { return ConvertType.StrToDouble(ACF); }
        }

        /// <summary>
        /// Profit or loss on closing comes straight from CPL as a double; nothing here recomputes
        /// it from HoldPrice and TransactionPrice.
        /// </summary>
        private string CPL = string.Empty;
        /// <summary>
        /// 平仓盈亏
        /// </summary>
        public double RingOutProfitLoss
        {
            get { return ConvertType.StrToDouble(CPL); }
        }

        private string PAT = string.Empty;
        /// <summary>
        /// 平仓附加费
        /// </summary>
        public double RingOutAddedTax
        {
            get { return ConvertType.StrToDouble(PAT); }
        }

        /// <summary>
        /// TT (short) and TST (int) are two different type fields, and their XML tags TT and TST
        /// must not be confused.
        /// </summary>
        private string TT = string.Empty;
        /// <summary>
        /// 交易类型
        /// </summary>
        public short TransactionType
        {
            get { return ConvertType.StrToShort(TT); }
        }

        private string PI = string.Empty;
        /// <summary>
        /// 指定用户代码
        /// </summary>
        public string PendingUserID
        {
            get { return PI; }
            // The setter stores whatever string it is given, null included, into PI; a null then
            // prints as an empty element in ToString.
            set { PI = value; }
        }

        private string HP = string.Empty;
        /// <summary>
        /// 持仓均价
        /// </summary>
        public double HoldPrice
        {
            get { return ConvertType.StrToDouble(HP); }
        }

        private string HT = string.Empty;
        /// <summary>
        /// 持仓时间
        /// </summary>
        public string HoldTime
        {
            get { return HT; }
        }

        private string INF = string.Empty;
        /// <summary>
        /// 权利金
        /// </summary>
        public double Premium
        {
            get { return ConvertType.StrToDouble(INF); }
        }

        private string WHF = string.Empty;
        /// <summary>
        /// 仓储费
        /// </summary>
        public double WarehouseFee
        {
            get { return ConvertType.StrToDouble(WHF); }
        }

        private string TRF = string.Empty;
        /// <summary>
        /// 交收费
        /// </summary>
        public double TrusteeFee
        {
            get { return ConvertType.StrToDouble(TRF); }
        }

        /// <summary>
        /// With no initializer this field is null until assigned, unlike every other field in the
        /// class, and TradeType then hands that null to StrToInt.
        /// </summary>
        private string TST;
        /// <summary>
        /// 交易种类
        /// </summary>
        public int TradeType
        {
            get { return ConvertType.StrToInt(TST); }
        }
        #endregion
    }
}
