/*
 * Captures one trading day of direct-sell account funds. Only the trade date stays text; every
 * other property parses its raw field to double through ConvertType whenever it is read. The
 * values cover opening and closing balance, deposits and withdrawals, current and prior day
 * margins, fees, taxes, profit and loss, and transfers. Each figure is read independently, with no
 * arithmetic linking them. ToString writes all raw fields back as tags named after the fields.
 */
using System.Text;

using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    /// <summary>
    /// The class only reads its fields; no member assigns them after their initializers.
    /// </summary>
    public class DirectsellFundsInfoReportResultCollectionVO 
    {
        /// <summary>
        /// 交易日期
        /// </summary>
        public string TradeDate { get { return TD; } }
        /// <summary>
        /// 期初权益
        /// </summary>
        public double InitBalance { get { return ConvertType.StrToDouble(IF); } }
        /// <summary>
        /// 入金
        /// </summary>
        public double InFunds { get { return ConvertType.StrToDouble(TI); } }
        /// <summary>
        /// 出金
        /// </summary>
        public double OutFunds { get { return ConvertType.StrToDouble(TO); } }
        /// <summary>
        ///当日买方保证金
        /// </summary>
        public double CurDayMargin { get { return ConvertType.StrToDouble(RM); } }
        /// <summary>
        /// 昨日买方保证金
        /// </summary>
        public double YesterdayMargin { get { return ConvertType.StrToDouble(CM); } }
        /// <summary>
        ///当日卖方保证金
        /// </summary>
        public double CurDayFL { get { return ConvertType.StrToDouble(RF); } }
        /// <summary>
        /// 昨日卖方保证金
        /// </summary>
        public double YesterdayFL { get { return ConvertType.StrToDouble(CF); } }
        /// <summary>
        /// 当日增值税 
        /// </summary>
        public double CurDayAddTax { get { return ConvertType.StrToDouble(AT); } }
        /// <summary>
        /// 当日交易手续费 
        /// </summary>
        public double CurDayTradeFee { get { return ConvertType.StrToDouble(TF); } }
        /// <summary>
        /// 当日转让交收盈亏
        /// </summary>
        public double CurDayTransferPL { get { return ConvertType.StrToDouble(CPL); } }
        /// <summary>
        /// 当日持仓盈亏
        /// </summary>
        public double CurDayHoldPL { get { return ConvertType.StrToDouble(HPL); } }
        /// <summary>
        /// 当日交收预扣保证金
        /// </summary>
        public double CurDayDeliveryMargin { get { return ConvertType.StrToDouble(RDM); } }
        /// <summary>
        /// 昨日交收预扣保证金
        /// </summary>
        public double YesterDayDeliveryMargin { get { return ConvertType.StrToDouble(CDM); } }
        /// <summary>
        /// 当日交收结转手续费 
        /// </summary>
        public double SettlementFeeDay { get { return ConvertType.StrToDouble(DF); } }
        /// <summary>
        /// 当日交收资金盈亏
        /// </summary>
        public double CurDayDeliveryPL { get { return ConvertType.StrToDouble(DPL); } }
        /// <summary>
        /// 当日违约金
        /// </summary>
        public double CurDayLateFee { get { return ConvertType.StrToDouble(PF); } }
        /// <summary>
        /// 当日延迟提货费 
        /// </summary>
        public double CurDayDelayCoverFee { get { return ConvertType.StrToDouble(DCF); } }
        /// <summary>
        /// 当日仓储费
        /// </summary>
        public double CurDayStorageCharge { get { return ConvertType.StrToDouble(SF); } }
        /// <summary>
        /// 期末权益
        /// </summary>
        public double CurrentBalance { get { return ConvertType.StrToDouble(EF); } }
        /// <summary>
        ///实际保证金
        /// </summary>
        public double CurrentCapital { get { return ConvertType.StrToDouble(EQT); } }
        /// <summary>
        ///最小结算准备金 
        /// </summary>
        public double MinClearingReadyFunds { get { return ConvertType.StrToDouble(MCD); } }
        /// <summary>
        /// 公共用项质押资金
        /// </summary>
        public double ImpawnFund { get { return ConvertType.StrToDouble(MOD); } }
        /// <summary>
        /// 当日资金转出
        /// </summary>
        public double CurDayPayOut { get { return ConvertType.StrToDouble(PO); } }
        /// <summary>
        /// 当日资金转入
        /// </summary>
        public double CurDayPayIn { get { return ConvertType.StrToDouble(PI); } }
        /// <summary>
        /// 补出金流水
        /// </summary>
        public double AddFunds { get { return ConvertType.StrToDouble(AF); } }
       
        /// <summary>
        /// All twenty-six fields start empty, and each backs exactly one property. TD stays text,
        /// and the other twenty-five are parsed to double on every access.
        /// </summary>
        private string TD = string.Empty;
        private string IF = string.Empty;
        private string TI = string.Empty;
        private string TO = string.Empty;
        /// <summary>
        /// RM and CM feed the current and prior day buyer margin. RF and CF feed the seller side,
        /// even though the properties reading them are named CurDayFL and YesterdayFL.
        /// </summary>
        private string RM  = string.Empty;
        private string CM = string.Empty;
        private string RF = string.Empty;
        private string CF = string.Empty;
        private string TF = string.Empty;
        private string AT = string.Empty;
        private string CPL = string.Empty;
        private string HPL = string.Empty;
        /// <summary>
        /// RDM and CDM form the current and previous day delivery withholding pair, following the
        /// same current-then-previous pattern as RM and CM.
        /// </summary>
        private string RDM = string.Empty;
        private string CDM = string.Empty;
        private string DF = string.Empty;
        private string DPL = string.Empty;
        private string PF = string.Empty;
        private string DCF = string.Empty;
        private string SF = string.Empty;
        /// <summary>
        /// EF backs CurrentBalance and EQT backs CurrentCapital. The class derives neither from the
        /// other fields, so the closing balance is exactly the stored text, not a sum of the
        /// opening balance and the day's movements.
        /// </summary>
        private string EF = string.Empty;
        private string EQT = string.Empty;
        private string MCD = string.Empty;
        private string MOD = string.Empty;
        /// <summary>
        /// PO and PI back CurDayPayOut and CurDayPayIn. This PI is a funds field and has nothing to
        /// do with the property-identifier field of the same name in the order property classes.
        /// </summary>
        private string PO = string.Empty;
        private string PI = string.Empty;
        private string AF = string.Empty;

        /// <summary>
        /// 重写ToString方法
        /// </summary>
        /// <returns>输出xml格式字符串数据</returns>
        public override string ToString()
        {
            // Emits every field exactly once, and only AT and TF are swapped relative to
            // declaration order. For example, IF "100" and TI "20" produce <IF>100</IF><TI>20</TI>
            // right after the TD tag, with the digits unchanged.
            StringBuilder result = new StringBuilder();
            result.Append("<TD>" + TD + "</TD>");
            result.Append("<IF>" + IF + "</IF>");
            result.Append("<TI>" + TI + "</TI>");
            result.Append("<TO>" + TO + "</TO>");
            result.Append("<RM>" + RM + "</RM>");
            result.Append("<CM>" + CM + "</CM>");
            result.Append("<RF>" + RF + "</RF>");
            result.Append("<CF>" + CF + "</CF>");
            result.Append("<AT>" + AT + "</AT>");
            result.Append("<TF>" + TF + "</TF>");
            result.Append("<CPL>" + CPL + "</CPL>");
            result.Append("<HPL>" + HPL + "</HPL>");
            result.Append("<RDM>" + RDM + "</RDM>");
            result.Append("<CDM>" + CDM + "</CDM>");
            result.Append("<DF>" + DF + "</DF>");
            result.Append("<DPL>" + DPL + "</DPL>");
            result.Append("<PF>" + PF + "</PF>");
            result.Append("<DCF>" + DCF + "</DCF>");
            result.Append("<SF>" + SF + "</SF>");
            result.Append("<EF>" + EF + "</EF>");
            result.Append("<EQT>" + EQT + "</EQT>");
            result.Append("<MCD>" + MCD + "</MCD>");
            result.Append("<MOD>" + MOD + "</MOD>");
            result.Append("<PO>" + PO + "</PO>");
            result.Append("<PI>" + PI + "</PI>");
            result.Append("<AF>" + AF + "</AF>");
            return result.ToString();
        }
    }
}
