/*
 * Holds the totals of an issue frozen and released funds statistics reply as a record count plus
 * seventeen amount strings. ToString writes RETCODE and MESSAGE from ResultVO, then TC, then the
 * amounts in the order listed there. The properties parse those same strings with StrToDouble on
 * each read. Only the count has a setter, which turns a long into its text form; every amount is
 * read-only here.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    /// <summary>
    ///     发行冻解资金统计业务 业务返回报文VO
    /// </summary>
    public class IssuefundsinfoReportQueryResultVO : ResultVO
    {
        /// <summary>
        /// 总记录数
        /// </summary>
        private string TC;
        /// <summary>
        /// Setting TotalCount to 120 stores "120" in TC, which the getter parses back to 120 and
        /// ToString emits as &lt;TC&gt;120&lt;/TC&gt;. Before any set, TC is null and the element
        /// comes out empty.
        /// </summary>
        public long TotalCount
        {
            get { return ConvertType.StrToLong(TC); }
            set { TC = value.ToString(); }
        }

        /// <summary>
        ///     序列化
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Each tag name equals its field name, so adding an amount means adding a field, an
            // Append line here and a property, all with matching names.
            StringBuilder s_Builder = new StringBuilder();
            s_Builder.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            s_Builder.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            s_Builder.Append("<TC>" + TC + "</TC>");
            s_Builder.Append("<TOFF>" + TOFF + "</TOFF>");
            s_Builder.Append("<TDFPM>" + TDFPM + "</TDFPM>");
            s_Builder.Append("<TPFF>" + TPFF + "</TPFF>");
            s_Builder.Append("<TAFPM>" + TAFPM + "</TAFPM>");
            s_Builder.Append("<TAFF>" + TAFF + "</TAFF>");
            s_Builder.Append("<TDFF>" + TDFF + "</TDFF>");
            s_Builder.Append("<THFF>" + THFF + "</THFF>");
            s_Builder.Append("<TTPMS>" + TTPMS + "</TTPMS>");
            s_Builder.Append("<TTPMB>" + TTPMB + "</TTPMB>");
            s_Builder.Append("<TATAX>" + TATAX + "</TATAX>");
            s_Builder.Append("<TTF>" + TTF + "</TTF>");
            s_Builder.Append("<TPPM>" + TPPM + "</TPPM>");
            s_Builder.Append("<TPF>" + TPF + "</TPF>");
            s_Builder.Append("<TAPM>" + TAPM + "</TAPM>");
            s_Builder.Append("<TAF>" + TAF + "</TAF>");
            s_Builder.Append("<TDF>" + TDF + "</TDF>");
            s_Builder.Append("<THF>" + THF + "</THF>");
            return s_Builder.ToString();
        }

        /// <summary>
        /// Unlike TC, the amount fields start as string.Empty, so an unset amount serializes as an
        /// empty element without relying on null concatenation.
        /// </summary>
        private string TOFF = string.Empty; //委托冻资金
        private string TDFPM = string.Empty; //认购冻资金
        private string TPFF = string.Empty; //认购冻手续费
        private string TAFPM = string.Empty; //追加冻资金
        private string TAFF = string.Empty; //追加冻手续费
        private string TDFF = string.Empty; //交收冻手续费
        private string THFF = string.Empty; //交收持货冻手续费
        private string TTPMS = string.Empty; //S交易货款
        private string TTPMB = string.Empty; //B交易货款
        private string TATAX = string.Empty; //增值税总额
        private string TTF = string.Empty; //交易费
        private string TPPM = string.Empty; //认购款
        private string TPF = string.Empty; //认购费
        private string TAPM = string.Empty; //追加款
        private string TAF = string.Empty; //追加费
        private string TDF = string.Empty; //交收费
        private string THF = string.Empty; //交收持货费

        //===============属性
        public double TotalOrderFreezeFund
        {
            get { return ConvertType.StrToDouble(TOFF); }
        }

        public double TotalSubscribeFreezePayment
        {
            get { return ConvertType.StrToDouble(TDFPM); }
        }

        public double TotalSubscribeFreezeFee
        {
            get { return ConvertType.StrToDouble(TPFF); }
        }

        public double TotalAdditionalIssueFreezePayment
        {
            get { return ConvertType.StrToDouble(TAFPM); }
        }

        public double TotalAdditionalIssueFreezeFee
        {
            get { return ConvertType.StrToDouble(TAFF); }
        }

        public double TotalSettlementFreezeFee
        {
            get { return ConvertType.StrToDouble(TDFF); }
        }

        public double TotalSettlementFreezeHoldFee
        {
            get { return ConvertType.StrToDouble(THFF); }
        }

        /// <summary>
        /// TotalSellPaymentDay reads TTPMS and TotalBuyPaymentDay reads TTPMB. Only the trailing
        /// letter of the tag tells the two apart.
        /// </summary>
        public double TotalSellPaymentDay
        {
            get { return ConvertType.StrToDouble(TTPMS); }
        }

        public double TotalBuyPaymentDay
        {
            get { return ConvertType.StrToDouble(TTPMB); }
        }

        public double TotalAddedValueTax
        {
            get { return ConvertType.StrToDouble(TATAX); }
        }

        /// <summary>
        /// From here the Day properties map in turn to TTF, TPPM, TPF, TAPM, TAF, TDF and THF.
        /// </summary>
        public double TotalTransactionFeeDay
        {
            get { return ConvertType.StrToDouble(TTF); }
        }

        public double TotalSubscribePaymentDay
        {
            get { return ConvertType.StrToDouble(TPPM); }
        }

        public double TotalSubscribeFeeDay
        {
            get { return ConvertType.StrToDouble(TPF); }
        }

        public double TotalAdditionalPaymentDay
        {
            get { return ConvertType.StrToDouble(TAPM); }
        }

        public double TotalAdditionalFeetDay
        {
            get { return ConvertType.StrToDouble(TAF); }
        }

        public double TotalSettlementFeeDay
        {
            get { return ConvertType.StrToDouble(TDF); }
        }

        /// <summary>
        /// TotalHoldFeeDay reads THF, while the similarly named TotalSettlementFreezeHoldFee reads
        /// THFF. These are two distinct fields and tags.
        /// </summary>
        public double TotalHoldFeeDay
        {
            get { return ConvertType.StrToDouble(THF); }
        }
    }
}
