/*
 * Carries a member's account figures for one reply: twenty private strings, each initialised to
 * string.Empty and each exposed by a read-only property that returns the raw text. No amount is
 * parsed, summed or validated here, so callers that need numbers must convert them. Property names
 * often do not follow the field initials that become the printed tags. For example, DFPM backs
 * PurchaseFrozenPayment and DHFF backs DlvrFronzeFunds, so match output to properties by field,
 * not by name.
 */
using System.Text;
namespace SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO
{
    /// <summary>
    /// 会员信息查询应答。
    /// </summary>
    public class FirmInfoResultVO : CommunicateInterface.Zenvovel.VO.XmlVO.ResultVO
    {
        #region 字段定义
        /// <summary>虚拟资金。</summary>
        private string VF = string.Empty;
        /// <summary>订单冻结资金。</summary>
        private string OFF = string.Empty;
        /// <summary>求购冻结货款。</summary>
        private string DFPM = string.Empty;
        /// <summary>求购冻结费用。</summary>
        private string PFF = string.Empty;
        /// <summary>追加冻结货款。</summary>
        private string AFPM = string.Empty;
        /// <summary>追加冻结费用。</summary>
        private string AFF = string.Empty;
        /// <summary>交收冻结费用。</summary>
        private string DFF = string.Empty;
        /// <summary>交收冻结资金。</summary>
        private string DHFF = string.Empty;
        /// <summary>卖出交易货款。</summary>
        private string TPMS = string.Empty;
        /// <summary>买入交易货款。</summary>
        private string TPMB = string.Empty;
        /// <summary>附加费。</summary>
        private string AT = string.Empty;
        /// <summary>交易手续费。</summary>
        private string TF = string.Empty;
        /// <summary>求购货款。</summary>
        private string PP = string.Empty;
        /// <summary>求购手续费。</summary>
        private string PF = string.Empty;
        /// <summary>追加货款。</summary>
        private string AP = string.Empty;
        /// <summary>追加手续费。</summary>
        private string AF = string.Empty;
        /// <summary>交收手续费。</summary>
        private string DF = string.Empty;
        /// <summary>持有费。</summary>
        private string HF = string.Empty;
        /// <summary>委托服务费支出。</summary>
        private string PCF = string.Empty;
        /// <summary>委托服务费收入。</summary>
        private string ICF = string.Empty;
        #endregion
        #region 属性
        /// <summary>
        /// 虚拟资金。
        /// </summary>
        public string VirtualFunds
        {
            // Every getter in this class returns its field unchanged; an unassigned field reads as
            // string.Empty, never null.
            get { return VF; }
        }
        /// <summary>
        /// 订单冻结资金。
        /// </summary>
        public string OrderFrozenFunds
        {
            get { return OFF; }
        }
        /// <summary>
        /// 求购冻结货款。
        /// </summary>
        public string PurchaseFrozenPayment
        {
            // Reads DFPM, whose initials do not spell the property name; in the output this value
            // is <DFPM>.
            get { return DFPM; }
        }
        /// <summary>
        /// 求购冻结手续费。
        /// </summary>
        public string PurchaseFrozenFee
        {
            // Reads PFF, printed as <PFF>.
            get { return PFF; }
        }
        /// <summary>
        /// 追加冻结货款。
        /// </summary>
        public string AddedFrozenPayment
        {
            get { return AFPM; }
        }
        /// <summary>
        /// 追加冻结手续费。
        /// </summary>
        public string AddedFrozenFee
        {
            get { return AFF; }
        }
        /// <summary>
        /// 交收冻结手续费。
        /// </summary>
        public string DeliveryFrozenFee
        {
            // Reads DFF. DFF is distinct from DF (DeliveryFee) and from DHFF (DlvrFronzeFunds),
            // three fields with similar tags.
            get { return DFF; }
        }
        /// <summary>
        /// 交收冻结资金。
        /// </summary>
        public string DlvrFronzeFunds
        {
            // Reads DHFF, so in the output this value appears as <DHFF>.
            get { return DHFF; }
        }
        /// <summary>
        /// 卖出交易金额。
        /// </summary>
        public string TradePayment_S
        {
            // TradePayment_S and TradePayment_B read TPMS and TPMB; the final letter of each tag
            // tells the two apart.
            get { return TPMS; }
        }
        /// <summary>
        /// 买入交易金额。
        /// </summary>
        public string TradePayment_B
        {
            get { return TPMB; }
        }
        /// <summary>
        /// 附加费。
        /// </summary>
        public string AddedTax
        {
            // Reads AT; the property is named AddedTax, but the value is printed under <AT>.
            get { return AT; }
        }
        /// <summary>
        /// 交易手续费。
        /// </summary>
        public string TradeFee
        {
            get { return TF; }
        }
        /// <summary>
        /// 冻结求购货款。
        /// </summary>
        public string PurchasePayment
        {
            // Reads PP. FirmInfoResultVO's PP differs from UserPrivilegeQueryResultVO's PP, which
            // has its own meaning there.
            get { return PP; }
        }
        /// <summary>
        /// 求购手续费。
        /// </summary>
        public string PurchaseFee
        {
            get { return PF; }
        }
        /// <summary>
        /// 追加货款。
        /// </summary>
        public string AddedPayment
        {
            get { return AP; }
        }
        /// <summary>
        /// 追加手续费。
        /// </summary>
        public string AddedFee
        {
            get { return AF; }
        }
        /// <summary>
        /// 交收手续费。
        /// </summary>
        public string DeliveryFee
        {
            // Reads DF. FirmSumInfoResultVO also has a DF field, but there it backs DesirableFund,
            // so the same tag means different values in the two replies.
            get { return DF; }
        }
        /// <summary>
        /// 持有手续费。
        /// </summary>
        public string HoldFee
        {
            get { return HF; }
        }
        /// <summary>
        /// 委托服务费支出。
        /// </summary>
        public string PayoutCommissionFee
        {
            get { return PCF; }
        }
        /// <summary>
        /// 委托服务费收入。
        /// </summary>
        public string IncomeCommissionFee
        {
            get { return ICF; }
        }
        #endregion

        /// <summary>
        /// Prints all twenty amounts in the same order as the fields are declared, after RETCODE
        /// and MESSAGE. The tag names match the field names exactly, so renaming a field changes
        /// the printed text.
        /// </summary>
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();

            // The inherited codes come first; the twenty amounts follow, and with nothing assigned
            // each prints as an empty pair such as <VF></VF>.
            stringBuilder.Append("<RETCODE>" + this.RETCODE + "</RETCODE>");
            stringBuilder.Append("<MESSAGE>" + this.MESSAGE + "</MESSAGE>");
            stringBuilder.Append("<VF>" + VF + "</VF>");
            stringBuilder.Append("<OFF>" + OFF + "</OFF>");
            stringBuilder.Append("<DFPM>" + DFPM + "</DFPM>");
            stringBuilder.Append("<PFF>" + PFF + "</PFF>");
            stringBuilder.Append("<AFPM>" + AFPM + "</AFPM>");
            stringBuilder.Append("<AFF>" + AFF + "</AFF>");
            stringBuilder.Append("<DFF>" + DFF + "</DFF>");
            stringBuilder.Append("<DHFF>" + DHFF + "</DHFF>");
            stringBuilder.Append("<TPMS>" + TPMS + "</TPMS>");
            stringBuilder.Append("<TPMB>" + TPMB + "</TPMB>");
            stringBuilder.Append("<AT>" + AT + "</AT>");
            stringBuilder.Append("<TF>" + TF + "</TF>");
            stringBuilder.Append("<PP>" + PP + "</PP>");
            stringBuilder.Append("<PF>" + PF + "</PF>");
            stringBuilder.Append("<AP>" + AP + "</AP>");
            stringBuilder.Append("<AF>" + AF + "</AF>");
            stringBuilder.Append("<DF>" + DF + "</DF>");
            stringBuilder.Append("<HF>" + HF + "</HF>");
            stringBuilder.Append("<PCF>" + PCF + "</PCF>");
            stringBuilder.Append("<ICF>" + ICF + "</ICF>");

            return stringBuilder.ToString();
        }
    }
}
