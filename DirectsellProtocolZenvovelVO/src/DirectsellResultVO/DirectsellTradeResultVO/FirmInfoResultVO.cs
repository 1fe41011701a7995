/*
 * Holds a detailed fund report for a firm as 29 string fields, each starting empty and exposed
 * through a getter that returns the text unparsed. No public member writes any of them, so every
 * property reads the empty string until the fields receive values. ToString writes RETCODE and
 * MESSAGE, then one element per field in declaration order. Several elements carry tag names that
 * differ from their field names, so renaming a field does not change its tag, and a parser must
 * match tags, not field names.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultVO.DirectsellTradeResultVO
{
    /// <summary>
    /// 资金详情查询响应VO
    /// </summary>
    public class FirmInfoResultVO : ResultVO
    {
	    /// <summary>
	    /// Kept as raw text; unlike FirmSumInfoResultVO, this class converts no amount to a number,
	    /// so callers must parse the values themselves.
	    /// </summary>
	    private string IF = string.Empty;
        /// <summary>
        /// 初始权益
        /// </summary>
        public string InitBalanceFunds
        {
            get { return this.IF; }
        }

        private string IQT = string.Empty;
        /// <summary>
        /// 初始资金
        /// </summary>
        public string InitCapital
        {
            get { return this.IQT; }
        }

        /// <summary>
        /// Serialized under the DFPM tag rather than EF.
        /// </summary>
        private string EF = string.Empty;
        /// <summary>
        /// 当前权益
        /// </summary>
        public string CurrentBalanceFunds
        {
            get { return this.EF; }
        }

        /// <summary>
        /// Serialized under the PFF tag rather than EQT.
        /// </summary>
        private string EQT = string.Empty;
        /// <summary>
        /// 当前资金
        /// </summary>
        public string CurrentCapital
        {
            get { return this.EQT; }
        }

        private string UF = string.Empty;
        /// <summary>
        /// 可用资金	
        /// </summary>
        public string CurRealFund
        {
            get { return this.UF; }
        }

        /// <summary>
        /// Serialized under the AFF tag rather than TI.
        /// </summary>
        private string TI = string.Empty;
        /// <summary>
        /// 分类资金
        /// </summary>
        public string ClassifiedFund
        {
            get { return this.TI; }
        }

        /// <summary>
        /// Serialized under the DFF tag rather than TO.
        /// </summary>
        private string TO = string.Empty;
        /// <summary>
        /// 可取资金
        /// </summary>
        public string DrawFund
        {
            get { return this.TO; }
        }

        private string VF = string.Empty;
        /// <summary>
        /// 虚拟资金	
        /// </summary>
        public string VirtualFund
        {
            get { return this.VF; }
        }

        private string MCD = string.Empty;
        /// <summary>
        /// 保证金占用
        /// </summary>
        public string MinClearingFund
        {
            get { return this.MCD; }
        }

        private string MOD = string.Empty;
        /// <summary>
         /// 货款占用	
        /// </summary>
        public string ImpawnFund
        {
            get { return this.MOD; }
        }

        private string OFF = string.Empty;
        /// <summary>
        /// 冻结保证金
        /// </summary>
        public string OrderFrozenFund
        {
            get { return this.OFF; }
        }

        private string RM = string.Empty;
        /// <summary>
        /// 当日保证金
        /// </summary>
        public string CurDayMargin
        {
            get { return this.RM; }
        }

        private string CM = string.Empty;
        /// <summary>
        /// 昨日结算保证金
        /// </summary>
        public string YesterdayMargin
        {
            get { return this.CM; }
        }

        private string RF = string.Empty;
        /// <summary>
        /// 当日浮动盈亏
        /// </summary>
        public string CurDayFL
        {
            get { return this.RF; }
        }

        /// <summary>
        /// Serialized under the AP tag rather than CF.
        /// </summary>
        private string CF = string.Empty;
        /// <summary>
        /// 上日浮动盈亏
        /// </summary>
        public string YesterdayFL
        {
            get { return this.CF; }
        }

        /// <summary>
        /// Serialized under the AF tag rather than TF.
        /// </summary>
        private string TF = string.Empty;
        /// <summary>
        /// 当日交易手续费
        /// </summary>
        public string CurDayTradeFee
        {
            get { return this.TF; }
        }

        /// <summary>
        /// Serialized under the DF tag rather than CPL.
        /// </summary>
        private string CPL = string.Empty;
        /// <summary>
        /// 当日转让盈亏
        /// </summary>
        public string CurDayTransferPL
        {
            get { return this.CPL; }
        }

        /// <summary>
        /// Serialized under the HF tag rather than AT.
        /// </summary>
        private string AT = string.Empty;
        /// <summary>
        /// 当日增值税
        /// </summary>
        public string CurDayAddTax
        {
            get { return this.AT; }
        }

        /// <summary>
        /// FirmSumInfoResultVO also writes an HPL tag but parses its value to a double; here the
        /// value stays text.
        /// </summary>
        private string HPL = string.Empty;
        /// <summary>
        /// 当日持仓盈亏
        /// </summary>
        public string CurDayHoldFL
        {
            get { return this.HPL; }
        }

        /// <summary>
        /// Written under its own name DFF, right after HPL in the output.
        /// </summary>
        private string DFF = string.Empty;
        /// <summary>
        /// 交收申报冻结资金
        /// </summary>
        public string DeliveryDeclareFrozenFund
        {
            get { return this.DFF; }
        }

        private string RDM = string.Empty;
        /// <summary>
        /// 当日交收保证金
        /// </summary>
        public string CurDayDeliveryMargin
        {
            get { return this.RDM; }
        }

        private string CDM = string.Empty;
        /// <summary>
        /// 昨日结算交收保证金
        /// </summary>
        public string YesterdayDeliveryMargin
        {
            get { return this.CDM; }
        }

        /// <summary>
        /// Written under its own DF tag, after CDM in the output.
        /// </summary>
        private string DF = string.Empty;
        /// <summary>
        /// 当日交收手续费
        /// </summary>
        public string CurDayDeliveryFee
        {
            get { return this.DF; }
        }

        private string DPL = string.Empty;
        /// <summary>
        /// 当日交收盈亏
        /// </summary>
        public string CurDayDeliveryFL
        {
            get { return this.DPL; }
        }

        private string DPI = string.Empty;
        /// <summary>
        /// 交收融资
        /// </summary>
        public string DeliveryLoanIn
        {
            get { return this.DPI; }
        }

        private string DPO = string.Empty;
        /// <summary>
        /// 交收融券
        /// </summary>
        public string DeliveryLoanOut
        {
            get { return this.DPO; }
        }

        private string PF = string.Empty;
        /// <summary>
        /// 当日滞约金
        /// </summary>
        public string CurDayLateFee
        {
            get { return this.PF; }
        }

        private string DCF = string.Empty;
        /// <summary>
        /// 当日货款延期支付费用
        /// </summary>
        public string CurDayDelayFee
        {
            get { return this.DCF; }
        }

        private string SF = string.Empty;
        /// <summary>
        /// 昨日结算仓储费
        /// </summary>
        public string CurDayStorageFee
        {
            get { return this.SF; }
        }

        /// <summary>
        /// 转换成XML串
        /// </summary>
        /// <returns>XML串</returns>
        public override string ToString()
        {
            // Elements follow field declaration order; the fields whose tag matches their name are
            // IF, IQT, UF, VF, MCD, MOD, OFF, RM, CM, RF, HPL, DFF, RDM, CDM, DF, DPL, DPI, DPO,
            // PF, DCF and SF.
            StringBuilder builder = new StringBuilder();
            builder.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            builder.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            builder.Append("<IF>" + IF + "</IF>");
            builder.Append("<IQT>" + IQT + "</IQT>");
            // From here several values go out under other names: EF as DFPM, EQT as PFF, TI as AFF
            // and TO as DFF, then later CF as AP, TF as AF, CPL as DF and AT as HF.
            builder.Append("<DFPM>" + EF + "</DFPM>");
            builder.Append("<PFF>" + EQT + "</PFF>");
            builder.Append("<UF>" + UF + "</UF>");
            builder.Append("<AFF>" + TI + "</AFF>");
            builder.Append("<DFF>" + TO + "</DFF>");
            builder.Append("<VF>" + VF + "</VF>");
            builder.Append("<MCD>" + MCD + "</MCD>");
            builder.Append("<MOD>" + MOD + "</MOD>");
            builder.Append("<OFF>" + OFF + "</OFF>");
            builder.Append("<RM>" + RM + "</RM>");
            builder.Append("<CM>" + CM + "</CM>");
            builder.Append("<RF>" + RF + "</RF>");
            builder.Append("<AP>" + CF + "</AP>");
            builder.Append("<AF>" + TF + "</AF>");
            builder.Append("<DF>" + CPL + "</DF>");
            builder.Append("<HF>" + AT + "</HF>");
            builder.Append("<HPL>" + HPL + "</HPL>");
            // The DFF field's own value is written here, after HPL.
            builder.Append("<DFF>" + DFF + "</DFF>");
            builder.Append("<RDM>" + RDM + "</RDM>");
            builder.Append("<CDM>" + CDM + "</CDM>");
            builder.Append("<DF>" + DF + "</DF>");
            builder.Append("<DPL>" + DPL + "</DPL>");
            builder.Append("<DPI>" + DPI + "</DPI>");
            builder.Append("<DPO>" + DPO + "</DPO>");
            builder.Append("<PF>" + PF + "</PF>");
            builder.Append("<DCF>" + DCF + "</DCF>");
            builder.Append("<SF>" + SF + "</SF>");
            // Example: with every field still empty, RETCODE 2 and MESSAGE "x", the string starts
            // "<RETCODE>2</RETCODE><MESSAGE>x</MESSAGE><IF></IF><IQT></IQT><DFPM></DFPM>" and
            // continues with empty elements.
            return builder.ToString();
        }
    }
}
