using System;
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    /// <summary>
    /// 现货交易资金信息报表查询应答
    /// </summary>
    public class QuotefundsinfoReportQueryResultVO : ResultVO
    {

        #region 成员定义

        /// <summary>
        /// TC 	Y 	String 	响应消息记录总数
        /// </summary>
        private string TC = string.Empty;

        /// <summary>
        /// TIOF 	Y 	String 	现金出入金
        /// </summary>
        private string TIOF = string.Empty;

        /// <summary>
        /// TRCPL 	Y 	String 	实时开仓浮动盈亏
        /// </summary>
        private string TRCPL = string.Empty;

        /// <summary>
        /// THPL 	Y 	String 	持仓盈亏合计
        /// </summary>
        private string THPL = string.Empty;

        /// <summary>
        /// TPL 	Y 	String 	合计平仓盈亏
        /// </summary>
        private string TPL = string.Empty;

        /// <summary>
        /// TTM 	Y 	String 	交易合计
        /// </summary>
        private string TTM = string.Empty;

        /// <summary>
        /// TTF 	Y 	String 	成交合计
        /// </summary>
        private string TTF = string.Empty;

        /// <summary>
        /// TDF 	Y 	String 	滞纳金合计
        /// </summary>
        private string TDF = string.Empty;

        /// <summary>
        /// TORF 	Y 	String 	委托冻结合计
        /// </summary>
        private string TORF = string.Empty;

        /// <summary>
        /// TBF 	Y 	String 	实时收取出入款
        /// </summary>
        private string TBF = string.Empty;

        /// <summary>
        /// TCDM 	Y 	String 	实时结算存取款
        /// </summary>
        private string TCDM = string.Empty;

        /// <summary>
        /// TDP 	Y 	String 	结算交收合计
        /// </summary>
        private string TDP = string.Empty;

        /// <summary>
        /// TCDF 	Y 	String 	结算手续费合计
        /// </summary>
        private string TCDF = string.Empty;

        /// <summary>
        /// TDB 	Y 	String 	结算手续费合计
        /// </summary>
        private string TDB = string.Empty;

        /// <summary>
        /// TDT 	Y 	String 	结算税金合计
        /// </summary>
        private string TDT = string.Empty;

        /// <summary>
        /// TCP 	Y 	String 	手续费抵扣合计
        /// </summary>
        private string TCP = string.Empty;
        #endregion

        /// <summary>
        /// Writes RETCODE and MESSAGE first, then each total under the same tag name as its field.
        /// Values are appended as they stand, with no escaping, so a total holding '&lt;' or
        /// '&amp;' would break the XML-style text.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            // RETCODE and MESSAGE come from ResultVO. Every report result here writes them first,
            // in the same order.
            sb.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            sb.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");

            // TCDF and TDB both carry the comment "结算手续费合计". They are still separate fields with
            // separate tags and separate getters, so renaming or merging one changes the output.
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
         
            return sb.ToString();
        }

        /// <summary>
        /// 现金出入金合计
        /// </summary>
        public double TotalInOutFund
        {
            // Each getter parses its string field through ConvertType.StrToDouble on every read.
            // The string field is what ToString writes; the parsed number is never stored.
            get
            {
                return ConvertType.StrToDouble(TIOF);
            }
        }

        /// <summary>
        /// 持仓盈亏合计
        /// </summary>
        public double TotalHoldNetPL
        {
            get { return ConvertType.StrToDouble(THPL); }
        }

        /// <summary>
        /// 合计平仓盈亏
        /// </summary>
        public double TotalPL
        {
            get { return ConvertType.StrToDouble(TPL); }
        }

        /// <summary>
        /// 交易合计
        /// </summary>
        public double TotalTradeMargin
        {
            get { return ConvertType.StrToDouble(TTM); }
        }

        /// <summary>
        /// 成交合计
        /// </summary>
        public double TotalTradeFee
        {
            get { return ConvertType.StrToDouble(TTF); }
        }

        /// <summary>
        /// 滞纳金合计
        /// </summary>
        public double TotalDelayFee
        {
            get { return ConvertType.StrToDouble(TDF); }
        }

        /// <summary>
        /// 委托冻结合计
        /// </summary>
        public double TotalOrderFreezeFund
        {
            get { return ConvertType.StrToDouble(TORF); }
        }

        /// <summary>
        /// 手续费抵扣合计
        /// </summary>
        public double TotalCutPip
        {
            get { return ConvertType.StrToDouble(TCP); }
        }




        /// <summary>
        /// 记录总数
        /// </summary>
        public long RecordCount
        {
            // RecordCount is the only total here with a setter. Setting it rewrites TC as the
            // long's decimal text, so 42 becomes "42" in the TC tag.
            get
            {
                return (ConvertType.StrToLong(TC));
            }
            set { TC = value.ToString(); }
        }

        /// <summary>
        /// 实时开仓浮动盈亏合计
        /// </summary>
        public double TotalRealTimeOpenFloatingDeficit
        {
            get
            {
                return ConvertType.StrToDouble(TRCPL);
            }
        }

        /// <summary>
        /// 实时收取出入款合计
        /// </summary>
        public double TotalRealTimeTakeBackMoney
        {
            get
            {
                return ConvertType.StrToDouble(TBF);
            }
        }

        /// <summary>
        /// 结算交收合计
        /// </summary>
        public double TotalSettlementPayment
        {
            // Parses TDP, the settlement-payment total. It is kept apart from the real-time
            // settlement deposit held in TCDM.
            get
            {
                return ConvertType.StrToDouble(TDP);
            }
        }
        

        /// <summary>
        /// 实时结算存取款合计
        /// </summary>
        public double TotalRealTimeSettlementDeposit
        {
            get
            {
                return ConvertType.StrToDouble(TCDM);
            }
        }

        /// <summary>
        /// 结算手续费合计
        /// </summary>
        public double TotalSettlementFee
        {
            get
            {
                return ConvertType.StrToDouble(TCDF);
            }
        }

        /// <summary>
        /// 结算手续费合计
        /// </summary>
        public double TotalSettlementDedit
        {
            // This getter reads TDB even though its comment matches TotalSettlementFee, which
            // reads TCDF. The two properties are not interchangeable.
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
        

    }
}
