/*
 * Holds one funds report row as twenty private strings, each initialised to string.Empty, with a
 * read-only property for every field. Every property except TradeDate returns a double produced
 * from its field by UtilCommon.ConvertType.StrToDouble on each read, so no value is cached and no
 * total is computed here. Property declaration order and names do not follow the field
 * abbreviations, so the mapping has to be read property by property. ToString logs the raw strings
 * as tag pairs in declaration order.
 */
using System.Text;

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    /// <summary>
    /// 回应资金信息报表查询结果
    /// </summary>
    public class ReactFundsInfoReportQueryResultCollectionVO
    {
        /// <summary>
        /// Each field feeds exactly one property, and the abbreviation does not always match the
        /// property name: RCPL goes to RealTimeOpen, BF to RealTimeTakeBackMoney, CP to CutPip and
        /// DT to SettlementTaxMoney.
        /// </summary>
        private string TD = string.Empty;
        private string IQT = string.Empty;
        private string UF = string.Empty;
        private string IOF = string.Empty;
        private string RCPL = string.Empty;
        private string HPL = string.Empty;
        private string PL = string.Empty;
        private string TM = string.Empty;
        private string TF = string.Empty;
        private string DF = string.Empty;
        private string ORF = string.Empty;
        private string BF = string.Empty;
        private string CDM = string.Empty;
        private string DP = string.Empty;
        private string CDF = string.Empty;
        private string DB = string.Empty;
        private string DT = string.Empty;
        private string CP = string.Empty;
        private string EQT = string.Empty;
        private string FR = string.Empty;


        /// <summary>
        /// Writes all twenty fields in declaration order, using raw text, so a value such as "0.50"
        /// is logged exactly as stored.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sbLog = new StringBuilder();
            sbLog.Append("<TD>" + TD + "</TD>");
            sbLog.Append("<IQT>" + IQT + "</IQT>");
            sbLog.Append("<UF>" + UF + "</UF>");
            sbLog.Append("<IOF>" + IOF + "</IOF>");
            sbLog.Append("<RCPL>" + RCPL + "</RCPL>");
            sbLog.Append("<HPL>" + HPL + "</HPL>");
            sbLog.Append("<PL>" + PL + "</PL>");
            sbLog.Append("<TM>" + TM + "</TM>");
            sbLog.Append("<TF>" + TF + "</TF>");
            sbLog.Append("<DF>" + DF + "</DF>");
            sbLog.Append("<ORF>" + ORF + "</ORF>");
            sbLog.Append("<BF>" + BF + "</BF>");
            sbLog.Append("<CDM>" + CDM + "</CDM>");
            sbLog.Append("<DP>" + DP + "</DP>");
            sbLog.Append("<CDF>" + CDF + "</CDF>");
            sbLog.Append("<DB>" + DB + "</DB>");
            sbLog.Append("<DT>" + DT + "</DT>");
            sbLog.Append("<CP>" + CP + "</CP>");
            sbLog.Append("<EQT>" + EQT + "</EQT>");
            sbLog.Append("<FR>" + FR + "</FR>");
           
            // One line is returned with no separators between tags.
            return sbLog.ToString();
        }
        /// <summary>
        /// 交易日
        /// </summary>
        public string TradeDate
        {
            get
            {
                // TradeDate is the only property returning text rather than a double.
                return TD;
            }
        }
        /// <summary>
        /// 初始资金
        /// </summary>
        public double IintCapital
        {
            get
            {
                // IQT, the initial capital, is parsed on each read.
                return UtilCommon.ConvertType.StrToDouble(IQT);
            }
        }
        /// <summary>
        /// 实时资金(帐面余额)
        /// </summary>
        public double RealFund
        {
            get
            {
                // UF is the real-time book balance.
                return UtilCommon.ConvertType.StrToDouble(UF);
            }
        }
        /// <summary>
        /// 出入金
        /// </summary>
        public double InOutFund
        {
            get
            {
                // IOF holds the deposit and withdrawal amount; whether it is net or signed is not
                // determined here.
                return UtilCommon.ConvertType.StrToDouble(IOF);
            }
        }
        /// <summary>
        /// 持仓盈亏
        /// </summary>
        public double HoldNetPL
        {
            get
            {
                // HPL is the position profit or loss, distinct from PL, the close-out result read
                // by ProfitLoss.
                return UtilCommon.ConvertType.StrToDouble(HPL);
            }
        }
        /// <summary>
        /// 交易手续费
        /// </summary>
        public double TradeFee
        {
            get
            {
                // TF is the trading fee; the delivery fees are separate fields, CDF and DB.
                return UtilCommon.ConvertType.StrToDouble(TF);
            }
        }
        /// <summary>
        /// 当前递延费
        /// </summary>
        public double DelayFee
        {
            get
            {
                // DF is the current deferral fee as a double.
                return UtilCommon.ConvertType.StrToDouble(DF);
            }
        }
        /// <summary>
        /// 委托冻结资金
        /// </summary>
        public double OrderFreezeFund
        {
            get
            {
                // ORF is the funds frozen by open orders.
                return UtilCommon.ConvertType.StrToDouble(ORF);
            }
        }
        /// <summary>
        /// 平仓盈亏
        /// </summary>
        public double ProfitLoss
        {
            get
            {
                // ProfitLoss reads PL, not HPL.
                return UtilCommon.ConvertType.StrToDouble(PL);
            }
        }
        /// <summary>
        /// 交易保证金
        /// </summary>
        public double TradeMargin
        {
            get
            {
                // TM is the trading margin as a double.
                return UtilCommon.ConvertType.StrToDouble(TM);
            }
        }
        /// <summary>
        /// 市值清算
        /// </summary>
        public double RealTimeOpen
        {
            get
            {
                // RealTimeOpen reads RCPL, the market-value settlement figure.
                return UtilCommon.ConvertType.StrToDouble(RCPL);
            }
        }
        /// <summary>
        /// 切割盈亏
        /// </summary>
        public double CutPip
        {
            get
            {
                // CutPip reads CP.
                return UtilCommon.ConvertType.StrToDouble(CP);
            }
        }
        /// <summary>
        /// 当前权益(总资产)
        /// </summary>
        public double CurrentCapital
        {
            get
            {
                // EQT, the current equity, is returned as parsed; it is not rebuilt from the other
                // fields.
                return UtilCommon.ConvertType.StrToDouble(EQT);
            }
        }
        /// <summary>
        /// 风险比率
        /// </summary>
        public double RiskRate
        {
            get
            {
                // FR, the risk ratio, is returned as a double in whatever scale the text uses.
                return UtilCommon.ConvertType.StrToDouble(FR);
            }
        }
        /// <summary>
        /// 实时成交股金
        /// </summary>
        public double RealTimeTakeBackMoney
        {
            get
            {
                // RealTimeTakeBackMoney reads BF.
                return UtilCommon.ConvertType.StrToDouble(BF);
            }
        }
        /// <summary>
        /// 结算股金
        /// </summary>
        public double SettlementPayment
        {
            get
            {
                // DP is the settlement payment as a double.
                return UtilCommon.ConvertType.StrToDouble(DP);
            }
        }
        /// <summary>
        /// 同交收冻结
        /// </summary>
        public double RealTimeSettlementDeposit
        {
            get
            {
                // CDM is the delivery freeze as a double.
                return UtilCommon.ConvertType.StrToDouble(CDM);
            }
        }
        /// <summary>
        /// 实时交收冻结费
        /// </summary>
        public double RealTimeSettlementFee
        {
            get
            {
                // CDF is the real-time delivery freeze fee.
                return UtilCommon.ConvertType.StrToDouble(CDF);
            }
        }
        /// <summary>
        /// 交收扣款
        /// </summary>
        public double SettlementDedit
        {
            get
            {
                // DB is the delivery deduction as a double.
                return UtilCommon.ConvertType.StrToDouble(DB);
            }
        }
        /// <summary>
        /// 交收税款
        /// </summary>
        public double SettlementTaxMoney
        {
            get
            {
                // SettlementTaxMoney reads DT, which despite its name holds the delivery tax here.
                return UtilCommon.ConvertType.StrToDouble(DT);
            }
        }
    }
}
