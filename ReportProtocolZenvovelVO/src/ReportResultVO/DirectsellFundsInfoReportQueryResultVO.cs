/*
 * Holds the daily fund summary of agreement trading as seventeen raw string totals. These cover
 * the record count, transfers in and out, frozen funds, fees, profit and loss, stamp charges,
 * penalties, storage charges and settlement payments. Each typed property parses one field on
 * demand: the count with ConvertType.StrToLong, every amount with StrToDouble. ToString writes
 * RETCODE and MESSAGE, followed by all seventeen fields as elements named after them, in
 * declaration order.
 */
using System.Text;
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    /// <summary>
    /// 协议交易资金信息查询返回VO
    /// </summary>
    public class DirectsellFundsInfoReportQueryResultVO : ResultVO
    {

        #region 成员属性
        /// <summary>
        /// 记录个数
        /// </summary>
        string TC = string.Empty;

        /// <summary>
        /// 总转出
        /// </summary>
        string TTO = string.Empty;

        /// <summary>
        /// 总转入
        /// </summary>
        string TTI = string.Empty;

        /// <summary>
        /// 当日所有委托单资金冻结合计
        /// </summary>
        string TOFF = string.Empty;

        /// <summary>
        /// 当日所有交易单交易手续费合计
        /// </summary>
        string TTF = string.Empty;

        /// <summary>
        /// 当日所有交易单平仓盈亏合计
        /// </summary>
        string TCPL = string.Empty;

        /// <summary>
        /// 当日所有交易单平仓加收印花费合计
        /// </summary>
        string TAT = string.Empty;

        /// <summary>
        /// 当日所有交收持仓单资金冻结合计
        /// </summary>
        string TDFF = string.Empty;

        /// <summary>
        /// 当日所有交收持仓单交割手续费合计
        /// </summary>
        string TDF = string.Empty;

        /// <summary>
        /// 当日所有交收持仓单交收浮动盈亏合计
        /// </summary>
        string TDPL = string.Empty;

        /// <summary>
        /// 当日所有交收持仓单违约滞纳金合计
        /// </summary>
        string TDP = string.Empty;

        /// <summary>
        /// 当日被动交收合计
        /// </summary>
        string TPF = string.Empty;

        /// <summary>
        /// 当日交收持仓单交割货款冲抵合计
        /// </summary>
        string TDCF = string.Empty;

        /// <summary>
        /// 当日仓储费合计
        /// </summary>
        string TSF = string.Empty;

        /// <summary>
        /// 当日交收转出合计
        /// </summary>
        string TPO = string.Empty;

        /// <summary>
        /// 当日交收转入合计
        /// </summary>
        string TPI = string.Empty;

        /// <summary>
        /// 总凭证附加金
        /// </summary>
        string TAF = string.Empty;
        #endregion

        #region 属性
        /// <summary>
        /// 记录个数
        /// </summary>
        public long RecordCount
        {
            get
            {
                // TC is the only value parsed as a long; every other property here parses its
                // field as a double.
                return ConvertType.StrToLong(TC);
            }
        }

        /// <summary>
        /// 总转出
        /// </summary>
        public double AllOutFunds
        {
            get
            {
                // Nothing is cached. Each access reparses the string, so the result reflects the
                // field's current text.
                return ConvertType.StrToDouble(TTO);
            }
        }

        /// <summary>
        /// 总转入
        /// </summary>
        public double AllInFunds
        {
            get
            {
                return ConvertType.StrToDouble(TTI);
            }
        }

        /// <summary>
        /// 当日所有委托单资金冻结合计
        /// </summary>
        public double AllOrderFrozenFunds
        {
            get
            {
                // TOFF covers funds frozen by the day's orders, while TDFF, read by
                // AllDelvierySFrozenFunds, covers funds frozen by settlement positions. The class
                // reports them separately and never sums them.
                return ConvertType.StrToDouble(TOFF);
            }
        }

        /// <summary>
        /// 当日所有交易单交易手续费合计
        /// </summary>
        public double CurDayAllTaderFee
        {
            get
            {
                return ConvertType.StrToDouble(TTF);
            }
        }

        /// <summary>
        /// 当日所有交易单平仓盈亏合计
        /// </summary>
        public double CurDayAllTransferPL
        {
            get
            {
                // TCPL, the close-out profit and loss, and TAT, the close-out stamp charge, are
                // separate totals read by separate properties.
                return ConvertType.StrToDouble(TCPL);
            }
        }

        /// <summary>
        /// 当日所有交易单平仓加收印花费合计
        /// </summary>
        public double CurDayAllAddTax
        {
            get
            {
                return ConvertType.StrToDouble(TAT);
            }
        }

        /// <summary>
        /// 当日所有交收持仓单资金冻结合计
        /// </summary>
        public double AllDelvierySFrozenFunds
        {
            get
            {
                return ConvertType.StrToDouble(TDFF);
            }
        }

        /// <summary>
        /// 当日所有交收持仓单交割手续费合计
        /// </summary>
        public double CurDayAllDeliveryFee
        {
            get
            {
                // TDF, TDPL and TDCF are three distinct settlement-position totals (fee, floating
                // profit and loss, and payment offset), each parsed from its own string.
                return ConvertType.StrToDouble(TDF);
            }
        }

        /// <summary>
        /// 当日所有交收持仓单交收浮动盈亏合计
        /// </summary>
        public double CurDayAllDeliveryPL
        {
            get
            {
                return ConvertType.StrToDouble(TDPL);
            }
        }

        /// <summary>
        /// 当日所有交收持仓单违约滞纳金合计
        /// </summary>
        public double CurDayAllPenalty
        {
            get
            {
                return ConvertType.StrToDouble(TPF);
            }
        }

        /// <summary>
        /// 当日交收持仓单交割货款冲抵合计
        /// </summary>
        public double CurDayAllDelaryCover
        {
            get
            {
                // TDCF is the day's payment offset for settlement positions, parsed as a double
                // like the other amounts.
                return ConvertType.StrToDouble(TDCF);
            }
        }

        /// <summary>
        /// 当日仓储费合计
        /// </summary>
        public double CurDayAllStorageCharge
        {
            get
            {
                // TSF, the storage charge, is a day total like the other CurDay properties.
                return ConvertType.StrToDouble(TSF);
            }
        }

        /// <summary>
        /// 当日交收转出合计
        /// </summary>
        public double CurDayTotalPayOut
        {
            get
            {
                // TPO and TPI, the day's settlement transfers out and in, are kept apart from the
                // fund transfers TTO and TTI read by AllOutFunds and AllInFunds.
                return ConvertType.StrToDouble(TPO);
            }
        }

        /// <summary>
        /// 当日交收转入合计
        /// </summary>
        public double CurDayTotalPayIn
        {
            get
            {
                return ConvertType.StrToDouble(TPI);
            }
        }

        /// <summary>
        /// 总凭证附加金
        /// </summary>
        public double TotalAddFunds
        {
            get
            {
                return ConvertType.StrToDouble(TAF);
            }
        }
        #endregion

        #region 重载ToString()方法
        public override string ToString()
        {
            // Builds the fragment in one StringBuilder, with the base type's RETCODE and MESSAGE
            // ahead of the totals.
            StringBuilder sb = new StringBuilder();
            sb.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            sb.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            // All seventeen fields follow in declaration order, each inserted verbatim without
            // escaping. A field still at its empty initializer produces an empty element such as
            // <TAF></TAF>.
            sb.Append("<TC>" + TC + "</TC>");
            sb.Append("<TTO>" + TTO + "</TTO>");
            sb.Append("<TTI>" + TTI + "</TTI>");
            sb.Append("<TOFF>" + TOFF + "</TOFF>");
            sb.Append("<TTF>" + TTF + "</TTF>");
            sb.Append("<TCPL>" + TCPL + "</TCPL>");
            sb.Append("<TAT>" + TAT + "</TAT>");
            sb.Append("<TDFF>" + TDFF + "</TDFF>");
            sb.Append("<TDF>" + TDF + "</TDF>");
            sb.Append("<TDPL>" + TDPL + "</TDPL>");
            sb.Append("<TDP>" + TDP + "</TDP>");
            sb.Append("<TPF>" + TPF + "</TPF>");
            sb.Append("<TDCF>" + TDCF + "</TDCF>");
            sb.Append("<TSF>" + TSF + "</TSF>");
            sb.Append("<TPO>" + TPO + "</TPO>");
            sb.Append("<TPI>" + TPI + "</TPI>");
            sb.Append("<TAF>" + TAF + "</TAF>");
            // Returns the sibling elements only; no root element is added.
            return sb.ToString();
        }
        #endregion
    }
}
