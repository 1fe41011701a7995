/*
 * Holds one row of a funds report as private string fields, one report column per field, and
 * offers a read-only property for each column. The trade date comes back as text. Every other
 * property runs its backing string through ConvertType.StrToDouble each time it is read, so
 * nothing is cached and the stored text is never altered. ToString emits all fields as a run of
 * tag-wrapped values, giving a text dump of the row. Every field starts as String.Empty.
 */
using System;
using System.Text;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    /// <summary>
    /// Fields use short upper-case keys, the same keys name the tags that ToString writes, and the
    /// public properties give them readable names.
    /// </summary>
    public class IssuefundsinfoReportQueryResultCollectionVO
    {
        //交易日
        private String TD = String.Empty;
        //订单冻结资金
        private String OFF = String.Empty;
        //认购冻结货款
        private String DFPM = String.Empty;
        //认购冻结手续费
        private String PFF = String.Empty;
        //定增冻结货款
        private String AFPM = String.Empty;
        //定增冻结手续费
        private String AFF = String.Empty;
        //交收冻结数量
        private String DFF = String.Empty;
        //持有冻结数量
        private String HFF = String.Empty;
        //今日卖方货款扣除
        private String TPMS = String.Empty;
        //今日买方货款增加
        private String TPMB = String.Empty;
        //今日增值税扣除
        private String ATAX = String.Empty;
        //今日交易手续费
        private String TF = String.Empty;
        //今日认购货款
        private String PPM = String.Empty;
        //今日认购手续费
        private String PF = String.Empty;
        //今日定增货款
        private String APM = String.Empty;
        //今日定增手续费
        private String AF = String.Empty;
        //今日交收手续费
        private String DF = String.Empty;
        //今日持有质押金
        private String HF = String.Empty;



        /// <summary>
        /// Appends each field as &lt;KEY&gt;value&lt;/KEY&gt; with no separator and no escaping, so
        /// a value containing angle brackets is copied as is. The tag order follows the Append
        /// calls rather than the declarations, which is why PF comes after APM here.
        /// </summary>
        public override String ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<TD>" + TD + "</TD>");
            sb.Append("<OFF>" + OFF + "</OFF>");
            sb.Append("<DFPM>" + DFPM + "</DFPM>");
            sb.Append("<PFF>" + PFF + "</PFF>");
            sb.Append("<AFPM>" + AFPM + "</AFPM>");
            sb.Append("<AFF>" + AFF + "</AFF>");
            sb.Append("<DFF>" + DFF + "</DFF>");
            sb.Append("<HFF>" + HFF + "</HFF>");
            sb.Append("<TPMS>" + TPMS + "</TPMS>");
            sb.Append("<TPMB>" + TPMB + "</TPMB>");
            sb.Append("<ATAX>" + ATAX + "</ATAX>");
            sb.Append("<TF>" + TF + "</TF>");
            sb.Append("<PPM>" + PPM + "</PPM>");
            sb.Append("<APM>" + APM + "</APM>");
            sb.Append("<PF>" + PF + "</PF>");
            sb.Append("<AF>" + AF + "</AF>");
            sb.Append("<DF>" + DF + "</DF>");
            sb.Append("<HF>" + HF + "</HF>");
            return sb.ToString();
        }



        /// <summary>
        /// Returned unparsed, so its format is exactly the text that was stored; it is String.Empty
        /// until a value is there.
        /// </summary>
        public String TradeDate
        {
            get
            {
                return TD;
            }
        }



        /// <summary>
        /// Every Double property below follows this pattern: the string is parsed on each get, so
        /// repeated reads repeat the conversion. What empty or non-numeric text yields is decided
        /// by ConvertType.StrToDouble.
        /// </summary>
        public Double OrderFreezeFund
        {
            get
            {
                return ConvertType.StrToDouble(OFF);
            }
        }



        public Double SubscribeFreezePayment
        {
            get
            {
                return ConvertType.StrToDouble(DFPM);
            }
        }



        public Double SubscribeFreezeFee
        {
            get
            {
                return ConvertType.StrToDouble(PFF);
            }
        }



        public Double AdditionalIssueFreezePayment
        {
            get
            {
                return ConvertType.StrToDouble(AFPM);
            }
        }



        public Double AdditionalIssueFreezeFee
        {
            get
            {
                return ConvertType.StrToDouble(AFF);
            }
        }



        /// <summary>
        /// Reads DFF, and the next property reads HFF; both are returned as Double.
        /// </summary>
        public Double SettlementFreezeFee
        {
            get
            {
                return ConvertType.StrToDouble(DFF);
            }
        }



        public Double SettlementFreezeHoldFee
        {
            get
            {
                return ConvertType.StrToDouble(HFF);
            }
        }



        /// <summary>
        /// Reads TPMS, while BuyPaymentDay below reads TPMB, so the two keys differ only in their
        /// last letter.
        /// </summary>
        public Double SellPaymentDay
        {
            get
            {
                return ConvertType.StrToDouble(TPMS);
            }
        }



        public Double BuyPaymentDay
        {
            get
            {
                return ConvertType.StrToDouble(TPMB);
            }
        }



        public Double AddedValueTax
        {
            get
            {
                return ConvertType.StrToDouble(ATAX);
            }
        }



        public Double TransactionFeeDay
        {
            get
            {
                return ConvertType.StrToDouble(TF);
            }
        }



        public Double SubscribePaymentDay
        {
            get
            {
                return ConvertType.StrToDouble(PPM);
            }
        }



        public Double SubscribeFeeDay
        {
            get
            {
                return ConvertType.StrToDouble(PF);
            }
        }



        public Double AdditionalPaymentDay
        {
            get
            {
                return ConvertType.StrToDouble(APM);
            }
        }



        public Double AdditionalFeetDay
        {
            get
            {
                return ConvertType.StrToDouble(AF);
            }
        }



        public Double SettlementFeeDay
        {
            get
            {
                return ConvertType.StrToDouble(DF);
            }
        }



        /// <summary>
        /// Reads HF, which is the last field both in the declarations and in the ToString output.
        /// </summary>
        public Double HoldFeeDay
        {
            get
            {
                return ConvertType.StrToDouble(HF);
            }
        }



    }
}
