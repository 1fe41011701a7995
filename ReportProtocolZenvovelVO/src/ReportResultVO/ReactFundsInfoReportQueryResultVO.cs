/*
 * Holds the fund-information totals of an execution query as sixteen raw strings. These cover the
 * record count, fund in and out, floating and position profit and loss, total profit and loss,
 * margin, fees, late charges, frozen and returned funds, settlement shortfall, payment, fee,
 * deduction, tax, and TCP. Every field has one get-only property that parses it with
 * ConvertType.StrToDouble on each read. The exception is RecordCount, which uses StrToLong and is
 * the only property with a setter. ToString writes RETCODE and MESSAGE, then all sixteen strings
 * in field order, which differs from the order in which the properties are declared.
 */
using System.Text;
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    /// <summary>
    /// 执行资金信息查询返回VO
    /// </summary>
    public class ReactFundsInfoReportQueryResultVO : ResultVO
    {
        #region 成员属性
        /// <summary>
        /// 记录个数
        /// </summary>
        string TC = string.Empty;

        /// <summary>
        /// 出入金总额
        /// </summary>
        string TIOF = string.Empty;

        /// <summary>
        /// 实时开仓浮动亏损合计
        /// </summary>
        string TRCPL = string.Empty;

        /// <summary>
        /// 持仓盈亏合计
        /// </summary>
        string THPL = string.Empty;

        /// <summary>
        /// 总盈亏
        /// </summary>
        string TPL = string.Empty;

        /// <summary>
        /// 交易保证金合计
        /// </summary>
        string TTM = string.Empty;

        /// <summary>
        /// 总交易手续费合计
        /// </summary>
        string TTF = string.Empty;

        /// <summary>
        /// 总滞纳金合计
        /// </summary>
        string TDF = string.Empty;

        /// <summary>
        /// 委托冻结资金合计
        /// </summary>
        string TORF = string.Empty;

        /// <summary>
        /// 实时持仓返还资金合计
        /// </summary>
        string TBF = string.Empty;

        /// <summary>
        /// 实时结算保证金不足合计
        /// </summary>
        string TCDM = string.Empty;

        /// <summary>
        /// 结算货款合计
        /// </summary>
        string TDP = string.Empty;

        /// <summary>
        /// 实时结算手续费合计
        /// </summary>
        string TCDF = string.Empty;

        /// <summary>
        /// 结算扣款合计
        /// </summary>
        string TDB = string.Empty;

        /// <summary>
        /// 结算税金合计
        /// </summary>
        string TDT = string.Empty;

        /// <summary>
        /// 穿仓合计
        /// </summary>
        string TCP = string.Empty;
        #endregion

        #region 属性
        /// <summary>
        /// 出入金总额
        /// </summary>
        public double TotalInOutFund
        {
            get
            {
                // The amounts are parsed afresh on each access; the class keeps no parsed copy, so
                // repeated reads repeat the conversion.
                return ConvertType.StrToDouble(TIOF);
            }
        }

        /// <summary>
        /// 持仓盈亏合计
        /// </summary>
        public double TotalHoldNetPL
        {
            get
            {
                return ConvertType.StrToDouble(THPL);
            }
        }

        /// <summary>
        /// 总盈亏
        /// </summary>
        public double TotalPL
        {
            get
            {
                // TPL is its own field and is not computed from THPL or TRCPL; the class does no
                // arithmetic across totals.
                return ConvertType.StrToDouble(TPL);
            }
        }

        /// <summary>
        /// 交易保证金合计
        /// </summary>
        public double TotalTradeMargin
        {
            get
            {
                return ConvertType.StrToDouble(TTM);
            }
        }

        /// <summary>
        /// 总交易手续费合计
        /// </summary>
        public double TotalTradeFee
        {
            get
            {
                return ConvertType.StrToDouble(TTF);
            }
        }

        /// <summary>
        /// 总滞纳金合计
        /// </summary>
        public double TotalDelayFee
        {
            get
            {
                return ConvertType.StrToDouble(TDF);
            }
        }

        /// <summary>
        /// 委托冻结资金合计
        /// </summary>
        public double TotalOrderFreezeFund
        {
            get
            {
                return ConvertType.StrToDouble(TORF);
            }
        }

        /// <summary>
        /// 穿仓合计
        /// </summary>
        public double TotalCutPip
        {
            get
            {
                // TCP is declared last among the fields but its property sits among the early
                // ones. Each property names its field directly, so the order has no effect.
                return ConvertType.StrToDouble(TCP);
            }
        }

        /// <summary>
        /// 记录个数
        /// </summary>
        public long RecordCount
        {
            get
            {
                return ConvertType.StrToLong(TC);
            }
            set
            {
                // This is the only writable total. A long is stored as its decimal text, so 42
                // becomes "42", which ToString then emits as <TC>42</TC>.
                TC = value.ToString();
            }
        }

        /// <summary>
        /// 实时开仓浮动亏损合计
        /// </summary>
        public double TotalRealTimeOpenFloatingDeficit
        {
            get
            {
                // TRCPL is a real-time floating-loss total, separate from THPL, the position
                // profit and loss read by TotalHoldNetPL.
                return ConvertType.StrToDouble(TRCPL);
            }
        }

        /// <summary>
        /// 实时持仓返还资金合计
        /// </summary>
        public double TotalRealTimeTakeBackMoney
        {
            get
            {
                return ConvertType.StrToDouble(TBF);
            }
        }

        /// <summary>
        /// 结算货款合计
        /// </summary>
        public double TotalSettlementPayment
        {
            get
            {
                // TDP, the settlement payment total, is read as a double like every amount here.
                return ConvertType.StrToDouble(TDP);
            }
        }

        /// <summary>
        /// 实时结算保证金不足合计
        /// </summary>
        public double TotalRealTimeSettlementDeposit
        {
            get
            {
                // TCDM, the settlement margin shortfall, and TTM, the trading margin, are separate
                // totals.
                return ConvertType.StrToDouble(TCDM);
            }
        }

        /// <summary>
        /// 实时结算手续费合计
        /// </summary>
        public double TotalSettlementFee
        {
            get
            {
                // TCDF, TDB and TDT are three separate settlement totals, each with its own
                // property and element.
                return ConvertType.StrToDouble(TCDF);
            }
        }

        /// <summary>
        /// 结算扣款合计
        /// </summary>
        public double TotalSettlementDedit
        {
            get
            {
                return ConvertType.StrToDouble(TDB);
            }
        }

        /// <summary>
        /// 结算税金合计
        /// </summary>
        public double TotalSettlementTaxMoney
        {
            get
            {
                return ConvertType.StrToDouble(TDT);
            }
        }

        #endregion

        #region 重载ToString()方法
        public override string ToString()
        {
            // Builds the fragment with one StringBuilder: RETCODE and MESSAGE first, then TC
            // through TCP in field order, each value inserted as stored without escaping. A field
            // still at its empty initializer yields an empty element such as <TCP></TCP>.
            StringBuilder sb = new StringBuilder();
            sb.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            sb.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            sb.Append("<TC>" + TC + "</TC>");
            sb.Append("<TIOF>" + TIOF + "</TIOF>");
            sb.Append("<TRCPL>" + TRCPL + "</TRCPL>");
            sb.Append("<THPL>" + THPL + "</THPL>");
            sb.Append("<TPL>" + TPL + "</TPL>");
            sb.Append("<TTM>" + TTM + "</TTM>");
            sb.Append("<TTF>" + TTF + "</TTF>");
            sb.Append("<TDF>" + TDF + "</TDF>");
            sb.Append("<TORF>" + TORF + "</TORF>");
            sb.Append("<TBF>" + TBF + "</TBF>");
            sb.Append("<TCDM>" + TCDM + "</TCDM>");
            sb.Append("<TDP>" + TDP + "</TDP>");
            sb.Append("<TCDF>" + TCDF + "</TCDF>");
            sb.Append("<TDB>" + TDB + "</TDB>");
            sb.Append("<TDT>" + TDT + "</TDT>");
            sb.Append("<TCP>" + TCP + "</TCP>");

            // No root element is wrapped around the result.
            return sb.ToString();
        }
        #endregion
    }
}
