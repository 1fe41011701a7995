using System.Text;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    /// <summary>
    /// 集合数据    时间分段折算资金报表
    /// <TD>交易时间</TD>
    /// <IF>期初余额</IF>
    /// <TI>入金</TI>
    /// <TO>出金</TO>
    /// <RM>本日保证金</RM>
    /// <CM>原保证金</CM>
    /// <RF>本日手续费押金</RF>
    /// <CF>原手续费押金</CF>
    /// <AT>本日手续费附加</AT>
    /// <TF>本日交易手续费</TF>
    /// <CPL>本日转让盈亏</CPL>
    /// <HPL>本日持仓盈亏</HPL>
    /// <RDM>本日交割保证金</RDM>
    /// <CDM>原交割保证金</CDM>
    /// <DF>前日交收货款</DF>
    /// <DPL>本日交收货款</DPL>
    /// <PF>本日违约金</PF>
    /// <DCF>本日交收赔偿金</DCF>
    /// <SF>本日仓储费</SF>
    /// <EF>期末余额</EF>
    /// <EQT>当前权益</EQT>
    /// <MCD>最低结算参加资金</MCD>
    /// <MOD>持仓冻结资金</MOD>
    /// <PO>本日出账</PO>
    /// <PI>本日入账</PI>
    /// <AF>本日追加资金</AF>
    /// </summary>
    public class TimebargainFundsInfoReportResultCollectionVO
    {
        /// <summary>
        /// 返回字符串
        /// </summary>
        /// <returns>返回字符串</returns>
        public override string ToString()
        {
            //<TD>交易时间</TD>
            //<IF>期初余额</IF>
            //<TI>入金</TI>
            //<TO>出金</TO>
            //<RM>本日保证金</RM>
            //<CM>原保证金</CM>
            //<RF>本日手续费押金</RF>
            //<CF>原手续费押金</CF>
            //<AT>本日手续费附加</AT>
            //<TF>本日交易手续费</TF>
            //<CPL>本日转让盈亏</CPL>
            //<HPL>本日持仓盈亏</HPL>
            //<RDM>本日交割保证金</RDM>
            //<CDM>原交割保证金</CDM>
            //<DF>前日交收货款</DF>
            //<DPL>本日交收货款</DPL>
            //<PF>本日违约金</PF>
            //<DCF>本日交收赔偿金</DCF>
            //<SF>本日仓储费</SF>
            //<EF>期末余额</EF>
            //<EQT>当前权益</EQT>
            //<MCD>最低结算参加资金</MCD>
            //<MOD>持仓冻结资金</MOD>
            //<PO>本日出账</PO>
            //<PI>本日入账</PI>
            //<AF>本日追加资金</AF>

            StringBuilder sb = new StringBuilder();
            // Each field is written back between tags named after the private field, so renaming a
            // field changes the text this method produces. The fields are written in the same
            // order as they are listed in the class summary.
            sb.Append("<TD>" + this.TD + "</TD>");
            sb.Append("<IF>" + this.IF + "</IF>");
            sb.Append("<TI>" + this.TI + "</TI>");
            sb.Append("<TO>" + this.TO + "</TO>");
            sb.Append("<RM>" + this.RM + "</RM>");
            sb.Append("<CM>" + this.CM + "</CM>");
            sb.Append("<RF>" + this.RF + "</RF>");
            sb.Append("<CF>" + this.CF + "</CF>");
            sb.Append("<AT>" + this.AT + "</AT>");
            sb.Append("<TF>" + this.TF + "</TF>");
            sb.Append("<CPL>" + this.CPL + "</CPL>");
            sb.Append("<HPL>" + this.HPL + "</HPL>");
            sb.Append("<RDM>" + this.RDM + "</RDM>");
            sb.Append("<CDM>" + this.CDM + "</CDM>");
            sb.Append("<DF>" + this.DF + "</DF>");
            sb.Append("<DPL>" + this.DPL + "</DPL>");
            sb.Append("<PF>" + this.PF + "</PF>");
            sb.Append("<DCF>" + this.DCF + "</DCF>");
            sb.Append("<SF>" + this.SF + "</SF>");
            sb.Append("<EF>" + this.EF + "</EF>");
            sb.Append("<EQT>" + this.EQT + "</EQT>");
            sb.Append("<MCD>" + this.MCD + "</MCD>");
            sb.Append("<MOD>" + this.MOD + "</MOD>");
            sb.Append("<PO>" + this.PO + "</PO>");
            sb.Append("<PI>" + this.PI + "</PI>");
            sb.Append("<AF>" + this.AF + "</AF>");

            return sb.ToString();
        }

        #region VO属性
        /// <summary>
        /// 交易时间
        /// </summary>
        private string TD = string.Empty;

        /// <summary>
        /// 交易时间
        /// </summary>
        public string TradeDate
        {
            // The trade date stays as the raw text from the message and is not parsed into a date.
            get { return TD; }
        }

        /// <summary>
        /// 初始余额
        /// </summary>
        private string IF = string.Empty;

        /// <summary>
        /// 初始余额
        /// </summary>
        public double InitBalance
        {
            // Every numeric property converts its raw text again on each read. The conversion
            // result is never cached, so reading a property twice parses it twice.
            get { return ConvertType.StrToDouble(IF); }
        }

        /// <summary>
        /// 入金
        /// </summary>
        private string TI = string.Empty;

        /// <summary>
        /// 入金
        /// </summary>
        public double InFunds
        {
            // The incoming amount is parsed from TI. The same tag name means trade time in the
            // trade detail row, so tags are only unique within one row type.
            get { return ConvertType.StrToDouble(TI); }
        }

        /// <summary>
        /// 出金
        /// </summary>
        private string TO = string.Empty;

        /// <summary>
        /// 出金
        /// </summary>
        public double OutFunds
        {
            get { return ConvertType.StrToDouble(TO); }
        }

        /// <summary>
        /// 本日保证金
        /// </summary>
        private string RM = string.Empty;

        /// <summary>
        /// 本日保证金
        /// </summary>
        public double CurDayMargin
        {
            // Today's margin and the original margin are kept in separate fields. A caller can
            // compare the two to see how much the margin changed over the day.
            get { return ConvertType.StrToDouble(RM); }
        }

        /// <summary>
        /// 原保证金
        /// </summary>
        private string CM = string.Empty;

        /// <summary>
        /// 原保证金
        /// </summary>
        public double YesterdayMargin
        {
            get { return ConvertType.StrToDouble(CM); }
        }

        /// <summary>
        /// 本日手续费押金
        /// </summary>
        private string RF = string.Empty;

        /// <summary>
        /// 本日手续费押金
        /// </summary>
        public double CurDayFL
        {
            // RF and CF hold today's and the previous fee deposit. CurDayFL and YesterdayFL read
            // these two fields.
            get { return ConvertType.StrToDouble(RF); }
        }

        /// <summary>
        /// 原手续费押金
        /// </summary>
        private string CF = string.Empty;

        /// <summary>
        /// 原手续费押金
        /// </summary>
        public double YesterdayFL
        {
            get { return ConvertType.StrToDouble(CF); }
        }

        /// <summary>
        /// 本日手续费附加
        /// </summary>
        private string AT = string.Empty;

        /// <summary>
        /// 本日手续费附加
        /// </summary>
        public double CurDayAddTax
        {
            get { return ConvertType.StrToDouble(AT); }
        }

        /// <summary>
        /// 本日交易手续费
        /// </summary>
        private string TF = string.Empty;

        /// <summary>
        /// 本日交易手续费
        /// </summary>
        public double CurDayTradeFee
        {
            get { return ConvertType.StrToDouble(TF); }
        }

        /// <summary>
        /// 本日转让盈亏
        /// </summary>
        private string CPL = string.Empty;

        /// <summary>
        /// 本日转让盈亏
        /// </summary>
        public double CurDayTransferPL
        {
            get { return ConvertType.StrToDouble(CPL); }
        }

        /// <summary>
        /// 本日持仓盈亏
        /// </summary>
        private string HPL = string.Empty;

        /// <summary>
        /// 本日持仓盈亏
        /// </summary>
        public double CurDayHoldPL
        {
            get { return ConvertType.StrToDouble(HPL); }
        }

        /// <summary>
        /// 本日交割保证金
        /// </summary>
        private string RDM = string.Empty;

        /// <summary>
        /// 本日交割保证金
        /// </summary>
        public double CurDayDeliveryMargin
        {
            get { return ConvertType.StrToDouble(RDM); }
        }

        /// <summary>
        /// 原交割保证金
        /// </summary>
        private string CDM = string.Empty;

        /// <summary>
        /// 原交割保证金
        /// </summary>
        public double YesterDayDeliveryMargin
        {
            get { return ConvertType.StrToDouble(CDM); }
        }

        /// <summary>
        /// 前日交收货款
        /// </summary>
        private string DF = string.Empty;

        /// <summary>
        /// 前日交收货款
        /// </summary>
        public double SettlementFeeDay
        {
            // DF holds the previous day's settlement payment. The property name SettlementFeeDay
            // does not say "previous day", so a maintainer should go by the field rather than the
            // name.
            get { return ConvertType.StrToDouble(DF); }
        }

        /// <summary>
        /// 本日交收货款
        /// </summary>
        private string DPL = string.Empty;

        /// <summary>
        /// 本日交收货款
        /// </summary>
        public double CurDayDeliveryPL
        {
            get { return ConvertType.StrToDouble(DPL); }
        }

        /// <summary>
        /// 本日违约金
        /// </summary>
        private string PF = string.Empty;

        /// <summary>
        /// 本日违约金
        /// </summary>
        public double CurDayLateFee
        {
            get { return ConvertType.StrToDouble(PF); }
        }

        /// <summary>
        /// 本日交收赔偿金
        /// </summary>
        private string DCF = string.Empty;

        /// <summary>
        /// 本日交收赔偿金
        /// </summary>
        public double CurDayDelayCoverFee
        {
            get { return ConvertType.StrToDouble(DCF); }
        }

        /// <summary>
        /// 本日仓储费
        /// </summary>
        private string SF = string.Empty;

        /// <summary>
        /// 本日仓储费
        /// </summary>
        public double CurDayStorageCharge
        {
            get { return ConvertType.StrToDouble(SF); }
        }

        /// <summary>
        /// 期末余额
        /// </summary>
        private string EF = string.Empty;

        /// <summary>
        /// 期末余额
        /// </summary>
        public double CurrentBalance
        {
            // EF is the closing balance and EQT is the current equity. They are separate values
            // from the server, and this class never computes one from the other.
            get { return ConvertType.StrToDouble(EF); }
        }

        /// <summary>
        /// 当前权益
        /// </summary>
        private string EQT = string.Empty;

        /// <summary>
        /// 当前权益
        /// </summary>
        public double CurrentCapital
        {
            get { return ConvertType.StrToDouble(EQT); }
        }

        /// <summary>
        /// 最低结算参加资金
        /// </summary>
        private string MCD = string.Empty;

        /// <summary>
        /// 最低结算参加资金
        /// </summary>
        public double MinClearingReadyFunds
        {
            get { return ConvertType.StrToDouble(MCD); }
        }

        /// <summary>
        /// 持仓冻结资金
        /// </summary>
        private string MOD = string.Empty;

        /// <summary>
        /// 持仓冻结资金
        /// </summary>
        public double ImpawnFund
        {
            // MOD holds the funds frozen by open positions. It is exposed under the name
            // ImpawnFund.
            get { return ConvertType.StrToDouble(MOD); }
        }

        /// <summary>
        /// 本日出账
        /// </summary>
        private string PO = string.Empty;

        /// <summary>
        /// 本日出账
        /// </summary>
        public double CurDayPayOut
        {
            get { return ConvertType.StrToDouble(PO); }
        }

        /// <summary>
        /// 本日入账
        /// </summary>
        private string PI = string.Empty;

        /// <summary>
        /// 本日入账
        /// </summary>
        public double CurDayPayIn
        {
            get { return ConvertType.StrToDouble(PI); }
        }

        /// <summary>
        /// 本日追加资金
        /// </summary>
        private string AF = string.Empty;

        /// <summary>
        /// 本日追加资金
        /// </summary>
        public double AddFunds
        {
            // AF is the last field and has no setter. Fields like this are only ever set from
            // outside the class, by whatever fills the private fields.
            get { return ConvertType.StrToDouble(AF); }
        }
        #endregion
    }
}
