/*
 * Holds one row of a spot trading funds report. All eighteen values are kept as raw strings, and
 * every property except TradeDate parses its field into a double each time it is read. Frozen
 * amounts and daily totals are separate fields, and no property derives one from another. ToString
 * writes the stored text back as tagged pairs, almost in field order, so it reflects what was
 * received rather than the parsed numbers.
 */
using System.Text;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    /// <summary>
    /// 现货交易资金信息报表查询结果VO
    /// </summary>
    public class SaleIssuefundsinfoReportQueryResultCollectionVO
    {
        /// <summary>
        /// 交易日期
        /// </summary>
        public string TradeDate
        {
            get
            {
                // TradeDate is the only value returned as text, and its format is not checked.
                return this.TD;
            }
        }
        /// <summary>
        ///  委托冻结资金
        /// </summary>
        public double OrderFreezeFund
        {
            get
            {
                // OFF is parsed on every read with nothing cached, so repeated reads repeat the
                // parse.
                return ConvertType.StrToDouble(this.OFF); 
            }
        }
        /// <summary>
        /// 申购冻结货款
        /// </summary>
        public double SubscribeFreezePayment
        {
            get
            {
                // The subscription freeze payment reads DFPM and the fee below reads PFF. The
                // field prefixes do not mirror the property names, so look up the field before
                // moving a value.
                return ConvertType.StrToDouble(this.DFPM);
            }
        }
        /// <summary>
        /// 申购冻结手续费
        /// </summary>
        public double SubscribeFreezeFee
        {
            get
            {
                return ConvertType.StrToDouble(this.PFF);
            }
        }
        /// <summary>
        /// 增发冻结货款
        /// </summary>
        public double AdditionalIssueFreezePayment
        {
            get
            {
                // AFPM and AFF, like the other payment and fee pairs, are never added together. A
                // caller wanting a combined frozen total must sum the properties itself.
                return ConvertType.StrToDouble(this.AFPM);
            }
        }
        /// <summary>
        /// 增发冻结手续费
        /// </summary>
        public double AdditionalIssueFreezeFee
        {
            get
            {
                return ConvertType.StrToDouble(this.AFF);
            }
        }
        /// <summary>
        /// 交收冻结手续费
        /// </summary>
        public double SettlementFreezeFee
        {
            get
            {
                // DFF and HFF are separate frozen fees, read from different fields.
                return ConvertType.StrToDouble(this.DFF);
            }
        }
        /// <summary>
        /// 持仓交收冻结手续费(增加)
        /// </summary>
        public double SettlementFreezeHoldFee
        {
            get
            {
                return ConvertType.StrToDouble(this.HFF);
            }
        }
        /// <summary>
        /// 卖货款日累计
        /// </summary>
        public double SellPaymentDay
        {
            get
            {
                // Sell (TPMS) and buy (TPMB) daily totals are kept apart and no net figure is
                // computed. For buy 1200.5 and sell 800, a caller wanting the difference must
                // compute 400.5 itself.
                return ConvertType.StrToDouble(this.TPMS);
            }
        }
        /// <summary>
        /// 买货款日累计
        /// </summary>
        public double BuyPaymentDay
        {
            get
            {
                return ConvertType.StrToDouble(this.TPMB);
            }
        }
        /// <summary>
        /// 增值税
        /// </summary>
        public double AddedValueTax
        {
            get
            {
                // ATAX is parsed like the rest. As a double, any sums built from these values can
                // carry binary rounding error, so compare with a tolerance rather than with ==.
                return ConvertType.StrToDouble(this.ATAX);
            }
        }
        /// <summary>
        /// 交易手续费日累计
        /// </summary>
        public double TransactionFeeDay
        {
            get
            {
                // TransactionFeeDay reads TF. SubscribePaymentDay and SubscribeFeeDay below read
                // PPM and PF.
                return ConvertType.StrToDouble(this.TF);
            }
        }
        /// <summary>
        /// 认购货款日累计
        /// </summary>
        public double SubscribePaymentDay
        {
            get
            {
                return ConvertType.StrToDouble(this.PPM);
            }
        }
        /// <summary>
        /// 认购手续费日累计
        /// </summary>
        public double SubscribeFeeDay
        {
            get
            {
                return ConvertType.StrToDouble(this.PF);
            }
        }
        /// <summary>
        /// 增发货款日累计
        /// </summary>
        public double AdditionalPaymentDay
        {
            get
            {
                // AdditionalPaymentDay parses APM, and AdditionalFeetDay parses AF.
                return ConvertType.StrToDouble(this.APM);
            }
        }
        /// <summary>
        /// 增发手续费日累计
        /// </summary>
        public double AdditionalFeetDay
        {
            get
            {
                return ConvertType.StrToDouble(this.AF);
            }
        }
        /// <summary>
        /// 交收手续费日累计
        /// </summary>
        public double SettlementFeeDay
        {
            get
            {
                // SettlementFeeDay reads DF and HoldFeeDay reads HF, the last two fields.
                return ConvertType.StrToDouble(this.DF);
            }
        }
        /// <summary>
        /// 持仓手续费日累计(增加)
        /// </summary>
        public double HoldFeeDay
        {
            get
            {
                return ConvertType.StrToDouble(this.HF);
            }
        }
        

        /// <summary>
        /// 交易日期
        /// </summary>
        private string TD = string.Empty;
        /// <summary>
        ///  委托冻结资金
        /// </summary>
        private string OFF = string.Empty;
        /// <summary>
        /// 申购冻结货款
        /// </summary>
        private string DFPM = string.Empty;
        /// <summary>
        /// 申购冻结手续费
        /// </summary>
        private string PFF = string.Empty;
        /// <summary>
        /// 增发冻结货款
        /// </summary>
        private string AFPM = string.Empty;
        /// <summary>
        /// 增发冻结手续费
        /// </summary>
        private string AFF = string.Empty;
        /// <summary>
        /// 交收冻结手续费
        /// </summary>
        private string DFF = string.Empty;
        /// <summary>
        /// 持仓交收冻结手续费
        /// </summary>
        private string HFF = string.Empty;
        /// <summary>
        /// 卖货款日累计
        /// </summary>
        private string TPMS = string.Empty;
        /// <summary>
        /// 买货款日累计
        /// </summary>
        private string TPMB = string.Empty;
        /// <summary>
        /// 增值税
        /// </summary>
        private string ATAX = string.Empty;
        /// <summary>
        /// 交易手续费日累计
        /// </summary>
        private string TF = string.Empty;
        /// <summary>
        /// 认购货款日累计
        /// </summary>
        private string PPM = string.Empty;
        /// <summary>
        /// 认购手续费日累计
        /// </summary>
        private string PF = string.Empty;
        /// <summary>
        /// 增发货款日累计
        /// </summary>
        private string APM = string.Empty;
        /// <summary>
        /// 增发手续费日累计
        /// </summary>
        private string AF = string.Empty;
        /// <summary>
        /// 交收手续费日累计
        /// </summary>
        private string DF = string.Empty;
        /// <summary>
        /// 持仓手续费日累计
        /// </summary>
        private string HF = string.Empty;


        /// <summary>
        /// 重写父类的ToString
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder txt = new StringBuilder();
            // Each Append writes one pair named after its field. A fresh instance gives eighteen
            // empty pairs starting with "<TD></TD>".
            txt.Append("<TD>" + TD + "</TD>");
            txt.Append("<OFF>" + OFF + "</OFF>");
            txt.Append("<DFPM>" + DFPM + "</DFPM>");
            txt.Append("<PFF>" + PFF + "</PFF>");
            txt.Append("<AFPM>" + AFPM + "</AFPM>");
            txt.Append("<AFF>" + AFF + "</AFF>");
            txt.Append("<DFF>" + DFF + "</DFF>");
            txt.Append("<HFF>" + HFF + "</HFF>");
            txt.Append("<TPMS>" + TPMS + "</TPMS>");
            txt.Append("<TPMB>" + TPMB + "</TPMB>");
            txt.Append("<ATAX>" + ATAX + "</ATAX>");
            txt.Append("<TF>" + TF + "</TF>");
            txt.Append("<PPM>" + PPM + "</PPM>");
            // APM is written before PF here, the reverse of their field order. Consumers matching
            // by tag are unaffected, but positional readers see this order.
            txt.Append("<APM>" + APM + "</APM>");
            txt.Append("<PF>" + PF + "</PF>");
            txt.Append("<AF>" + AF + "</AF>");
            txt.Append("<DF>" + DF + "</DF>");
            txt.Append("<HF>" + HF + "</HF>");
            // HF closes the output. No root element wraps the pairs.
            return txt.ToString();
        }

    }
}
