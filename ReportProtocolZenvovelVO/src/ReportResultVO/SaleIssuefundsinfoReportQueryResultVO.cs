using System;
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon; 
namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    /// <summary>
    /// 现货交易资金信息报表查询应答
    /// </summary>
    public class SaleIssuefundsinfoReportQueryResultVO : ResultVO
    {
        #region 成员定义

        /// <summary>
        /// TC 	Y 	String 	响应消息记录总数
        /// </summary>
        private string TC;

        /// <summary>
        /// TOFF 	Y 	String 	成交冻结合计
        /// </summary>
        private string TOFF = string.Empty;

        /// <summary>
        /// TDFPM 	Y 	String 	认购要约冻结货款合计
        /// </summary>
        private string TDFPM = string.Empty;

        /// <summary>
        /// TPFF 	Y 	String 	认购要约冻结手续费合计
        /// </summary>
        private string TPFF = string.Empty;

        /// <summary>
        /// TAFPM 	Y 	String 	增发要约冻结货款合计
        /// </summary>
        private string TAFPM = string.Empty;

        /// <summary>
        /// TAFF 	Y 	String 	增发要约冻结手续费合计
        /// </summary>
        private string TAFF = string.Empty;

        /// <summary>
        /// TDFF 	Y 	String 	交收冻结手续费合计
        /// </summary>
        private string TDFF = string.Empty;

        /// <summary>
        /// THFF 	Y 	String 	持仓冻结手续费合计
        /// </summary>
        private string THFF = string.Empty;

        /// <summary>
        /// TTPMS 	Y 	String 	销售交收金额
        /// </summary>
        private string TTPMS = string.Empty;

        /// <summary>
        /// TTPMB 	Y 	String 	购买交收金额
        /// </summary>
        private string TTPMB = string.Empty;

        /// <summary>
        /// TATAX 	Y 	String 	增值税
        /// </summary>
        private string TATAX = string.Empty;

        /// <summary>
        /// TTF 	Y 	String 	交易手续费
        /// </summary>
        private string TTF = string.Empty;

        /// <summary>
        /// TPPM 	Y 	String 	认购要约货款
        /// </summary>
        private string TPPM = string.Empty;

        /// <summary>
        /// TPF 	Y 	String 	认购要约交收手续费
        /// </summary>
        private string TPF = string.Empty;

        /// <summary>
        /// TAPM 	Y 	String 	增发要约货款
        /// </summary>
        private string TAPM = string.Empty;

        /// <summary>
        /// TAF 	Y 	String 	增发要约交收手续费
        /// </summary>
        private string TAF = string.Empty;

        /// <summary>
        /// TDF 	Y 	String 	交收手续费
        /// </summary>
        private string TDF = string.Empty;

        /// <summary>
        /// THF 	Y 	String 	持仓手续费
        /// </summary>
        private string THF = string.Empty;
	#endregion

        /// <summary>
        /// Writes all eighteen totals in the order they are declared. TC has no initializer, unlike
        /// the other fields, so until TotalCount is set it is null and appends as nothing.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            sb.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");

            sb.Append("<TC>" + TC + "</TC>");
            sb.Append("<TOFF>" + TOFF + "</TOFF>");
            sb.Append("<TDFPM>" + TDFPM + "</TDFPM>");
            sb.Append("<TPFF>" + TPFF + "</TPFF>");
            sb.Append("<TAFPM>" + TAFPM + "</TAFPM>");
            sb.Append("<TAFF>" + TAFF + "</TAFF>");
            sb.Append("<TDFF>" + TDFF + "</TDFF>");
            sb.Append("<THFF>" + THFF + "</THFF>");
            sb.Append("<TTPMS>" + TTPMS + "</TTPMS>");
            sb.Append("<TTPMB>" + TTPMB + "</TTPMB>");
            sb.Append("<TATAX>" + TATAX + "</TATAX>");
            sb.Append("<TTF>" + TTF + "</TTF>");
            sb.Append("<TPPM>" + TPPM + "</TPPM>");
            sb.Append("<TPF>" + TPF + "</TPF>");
            sb.Append("<TAPM>" + TAPM + "</TAPM>");
            sb.Append("<TAF>" + TAF + "</TAF>");
            sb.Append("<TDF>" + TDF + "</TDF>");
            sb.Append("<THF>" + THF + "</THF>");
            return sb.ToString();
        }
        /// <summary>
        /// 交易数据条数
        /// </summary>
        public long TotalCount
        {
            // The count property is named TotalCount here rather than RecordCount. Its setter
            // rewrites TC as the long's text, for example 7 becomes "7".
            get
            {
                return (ConvertType.StrToLong(TC));
            }
            set
            {
                TC = value.ToString();
            }
        }

        /// <summary>
        /// 成交冻结合计(double)
        /// </summary>
        public double TotalOrderFreezeFund
        {
            // Each getter parses its field on every read. The frozen totals (TOFF to THFF) and the
            // day totals (TTPMS to THF) are separate fields.
            get
            {
                return ConvertType.StrToDouble(TOFF);
            }
        }

        /// <summary>
        /// 认购要约冻结货款合计(double)
        /// </summary>
        public double TotalSubscribeFreezePayment
        {
            get
            {
                return ConvertType.StrToDouble(TDFPM);
            }
        }

        /// <summary>
        /// 认购要约冻结手续费合计(double)
        /// </summary>
        public double TotalSubscribeFreezeFee
        {
            get
            {
                return ConvertType.StrToDouble(TPFF);
            }
        }

        /// <summary>
        /// 增发要约冻结货款合计(double)
        /// </summary>
        public double TotalAdditionalIssueFreezePayment
        {
            get
            {
                return ConvertType.StrToDouble(TAFPM);
            }
        }

        /// <summary>
        /// 增发要约冻结手续费合计(double)
        /// </summary>
        public double TotalAdditionalIssueFreezeFee
        {
            get
            {
                return ConvertType.StrToDouble(TAFF);
            }
        }
        /// <summary>
        /// 交收冻结手续费合计(double)
        /// </summary>
        public double TotalSettlementFreezeFee
        {
            // TDFF is the fee frozen for settlement; TDF is the settlement fee itself.
            get
            {
                return ConvertType.StrToDouble(TDFF);
            }
        }

        /// <summary>
        /// 持仓冻结手续费合计(double)
        /// </summary>
        public double TotalSettlementFreezeHoldFee
        {
            // The property name says Settlement, but it reads THFF, the fee frozen against
            // holdings.
            get
            {
                return ConvertType.StrToDouble(THFF);
            }
        }

        /// <summary>
        /// 销售交收金额(double)
        /// </summary>
        public double TotalSellPaymentDay
        {
            // TTPMS is the sell side and TTPMB the buy side; the two settlement amounts are kept
            // apart.
            get
            {
                return ConvertType.StrToDouble(TTPMS);
            }
        }
        /// <summary>
        /// 购买交收金额(double)
        /// </summary>
        public double TotalBuyPaymentDay
        {
            get
            {
                return ConvertType.StrToDouble(TTPMB);
            }
        }

        /// <summary>
        /// 增值税(double)
        /// </summary>
        public double TotalAddedValueTax
        {
            get
            {
                return ConvertType.StrToDouble(TATAX);
            }
        }

        /// <summary>
        /// 交易手续费(double)
        /// </summary>
        public double TotalTransactionFeeDay
        {
            get
            {
                return ConvertType.StrToDouble(TTF);
            }
        }
        /// <summary>
        /// 认购要约货款(double)
        /// </summary>
        public double TotalSubscribePaymentDay
        {
            get
            {
                return ConvertType.StrToDouble(TPPM);
            }
        }

        /// <summary>
        /// 认购要约交收手续费(double)
        /// </summary>
        public double TotalSubscribeFeeDay
        {
            get
            {
                return ConvertType.StrToDouble(TPF);
            }
        }

        /// <summary>
        /// 增发要约货款(double)
        /// </summary>
        public double TotalAdditionalPaymentDay
        {
            get
            {
                return ConvertType.StrToDouble(TAPM);
            }
        }

        /// <summary>
        /// 增发要约交收手续费(double)
        /// </summary>
        public double TotalAdditionalFeetDay
        {
            // Reads TAF, the additional-issue settlement fee. TAFF is the corresponding frozen
            // fee.
            get
            {
                return ConvertType.StrToDouble(TAF);
            }
        }


        /// <summary>
        /// 交收手续费(double)
        /// </summary>
        public double TotalSettlementFeeDay
        {
            get
            {
                return ConvertType.StrToDouble(TDF);
            }
        }


        /// <summary>
        /// 持仓手续费(double)
        /// </summary>
        public double TotalHoldFeeDay
        {
            get
            {
                return ConvertType.StrToDouble(THF);
            }
        }

    }
}
