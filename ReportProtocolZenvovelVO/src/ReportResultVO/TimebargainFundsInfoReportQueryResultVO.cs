/*
 * Carries the fund summary of a time-bargain report reply. It covers transfers in and out, frozen
 * funds, the day's trade and delivery fees, profit and loss, penalties, storage charges, pay-in
 * and pay-out, and a credit figure. All values are stored as strings and converted through
 * UtilCommon.ConvertType when their property is read. RecordCount becomes Int64, and every other
 * property becomes double. ToString writes RETCODE, MESSAGE and each of the seventeen fields as
 * flat sibling elements.
 */
using System;
using System.Text;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    public class TimebargainFundsInfoReportQueryResultVO: CommunicateInterface.Zenvovel.VO.XmlVO.ResultVO
    {

        #region private Name

        private string TC = string.Empty;
        /// <summary>
        /// TTI holds transfers in and TTO transfers out. AllInFunds reads TTI and AllOutFunds reads
        /// TTO.
        /// </summary>
        private string TTI = string.Empty;
        private string TTO = string.Empty;
        private string TOFF = string.Empty;
        private string TTF = string.Empty;
        private string TCPL = string.Empty;
        private string TAT = string.Empty;
        private string TDFF = string.Empty;
        private string TDF = string.Empty;
        private string TDPL = string.Empty;
        /// <summary>
        /// TDP is written by ToString but no property reads it, so it can only be seen through the
        /// output string.
        /// </summary>
        private string TDP = string.Empty;
        private string TPF = string.Empty;
        private string TDCF = string.Empty;
        private string TSF = string.Empty;
        private string TPO = string.Empty;
        private string TPI = string.Empty;
        /// <summary>
        /// TAF is read by TotalAddFunds, whose summary describes a credit limit.
        /// </summary>
        private string TAF = string.Empty;


        #endregion

        #region 类public方法
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            sb.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            sb.Append("<TC>" + TC + "</TC>");
            // TTO is written before TTI, which reverses their declaration order; the rest follow
            // declaration order.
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
            return sb.ToString();
        }

        /// <summary>
        /// 多条记录时返回的个数
        /// </summary>	
        public Int64 RecordCount
        {
            get
            {
                return UtilCommon.ConvertType.StrToLong(TC);
            }
        }

        /// <summary>
        /// 全部转出资金
        /// </summary>	
        public double AllOutFunds
        {
            get
            {
                // Money values are parsed as double, so fractional amounts pass through
                // StrToDouble rather than StrToLong.
                return UtilCommon.ConvertType.StrToDouble(TTO);
            }
        }

        
        /// <summary>
        /// 全部转入资金
        /// </summary>	
        public double AllInFunds
        {
            get
            {
                return UtilCommon.ConvertType.StrToDouble(TTI);
            }
        }

        
        /// <summary>
        /// 全部委托冻结资金
        /// </summary>	
        public double AllOrderFrozenFunds
        {
            get
            {
                return UtilCommon.ConvertType.StrToDouble(TOFF);
            }
        }

        
        /// <summary>
        /// 当日全部交易手续费
        /// </summary>	
        public double CurDayAllTaderFee
        {
            get
            {
                return UtilCommon.ConvertType.StrToDouble(TTF);
            }
        }

        
        /// <summary>
        /// 当日合计平仓盈亏
        /// </summary>	
        public double CurDayAllTransferPL
        {
            get
            {
                // TCPL holds the day's close-out profit and loss and may be negative.
                return UtilCommon.ConvertType.StrToDouble(TCPL);
            }
        }

        
        /// <summary>
        /// 当日全部附加费
        /// </summary>	
        public double CurDayAllAddTax
        {
            get
            {
                return UtilCommon.ConvertType.StrToDouble(TAT);
            }
        }


        /// <summary>
        /// 全部交收冻结资金
        /// </summary>	
        public double AllDelvierySFrozenFunds
        {
            get
            {
                return UtilCommon.ConvertType.StrToDouble(TDFF);
            }
        }


        /// <summary>
        /// 当日交收手续费合计
        /// </summary>	
        public double CurDayAllDeliveryFee
        {
            get
            {
                return UtilCommon.ConvertType.StrToDouble(TDF);
            }
        }

        
        /// <summary>
        /// 当日合计交收盈亏
        /// </summary>	
        public double CurDayAllDeliveryPL
        {
            get
            {
                // TDPL holds the day's delivery profit and loss, kept apart from the close-out
                // figure in TCPL.
                return UtilCommon.ConvertType.StrToDouble(TDPL);
            }
        }


        /// <summary>
        /// 当日全部违约金
        /// </summary>	
        public double CurDayAllPenalty
        {
            get
            {
                return UtilCommon.ConvertType.StrToDouble(TPF);
            }
        }

        
        /// <summary>
        /// 当日全部交割手续费
        /// </summary>	
        public double CurDayAllDelaryCover
        {
            get
            {
                // TDCF, not TDF, backs this delivery fee. TDF is exposed by CurDayAllDeliveryFee.
                return UtilCommon.ConvertType.StrToDouble(TDCF);
            }
        }

        
        /// <summary>
        /// 当日全部仓储费
        /// </summary>	
        public double CurDayAllStorageCharge
        {
            get
            {
                return UtilCommon.ConvertType.StrToDouble(TSF);
            }
        }

        
        /// <summary>
        /// 当日总出金
        /// </summary>	
        public double CurDayTotalPayOut
        {
            get
            {
                // TPO and TPI are the day's pay-out and pay-in totals, separate from the transfer
                // totals in TTO and TTI.
                return UtilCommon.ConvertType.StrToDouble(TPO);
            }
        }

        
        /// <summary>
        /// 当日总入金
        /// </summary>	
        public double CurDayTotalPayIn
        {
            get
            {
                return UtilCommon.ConvertType.StrToDouble(TPI);
            }
        }


        /// <summary>
        /// 信用额度
        /// </summary>	
        public double TotalAddFunds
        {
            get
            {
                return UtilCommon.ConvertType.StrToDouble(TAF);
            }
        }

        #endregion

    }
}
