/*
 * Keeps eight delivery-holding totals as text and serves them in two ways. ToString appends
 * RETCODE and MESSAGE from ResultVO, followed by the totals as tagged elements. Read-only
 * properties parse the text into long counts or double amounts on each access, and none of them
 * writes a field.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    /// <summary>
    ///     交收持有明细业务 业务返回报文VO
    /// </summary>
    public class DlvrholddetailReportQueryResultVO : ResultVO
    {
        /// <summary>
        ///     序列化
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder s_Builder = new StringBuilder();
            s_Builder.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            s_Builder.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            s_Builder.Append("<TC>" + TC + "</TC>");
            // TDGQ precedes TDQ in the output even though TDQ is declared first. The sequence of
            // these Append calls alone fixes the tag order.
            s_Builder.Append("<TDGQ>" + TDGQ + "</TDGQ>");
            s_Builder.Append("<TDQ>" + TDQ + "</TDQ>");
            s_Builder.Append("<TDPL>" + TDPL + "</TDPL>");
            s_Builder.Append("<TDAT>" + TDAT + "</TDAT>");
            s_Builder.Append("<TDM>" + TDM + "</TDM>");
            s_Builder.Append("<TDF>" + TDF + "</TDF>");
            s_Builder.Append("<TDPA>" + TDPA + "</TDPA>");
            return s_Builder.ToString();
        }

        /// <summary>
        /// Fields default to string.Empty, so an absent total is written as an empty element, for
        /// example &lt;TDPL&gt;&lt;/TDPL&gt;.
        /// </summary>
        private string TC = string.Empty; //总记录数
        private string TDQ = string.Empty; //总交收手数
        private string TDGQ = string.Empty; //总交收吨数
        private string TDPL = string.Empty; //交收总盈亏
        private string TDAT = string.Empty; //交收总增值税
        private string TDM = string.Empty; //交收总保证金
        private string TDF = string.Empty; //交收总费用
        private string TDPA = string.Empty; //交收总货款

        //===============属性
        public long RecordCount
        {
            get { return ConvertType.StrToLong(TC); }
        }

        /// <summary>
        /// AllDelvieryGOrderQty returns TDGQ and AllDeliveryQty returns TDQ, both as long. The
        /// remaining properties use StrToDouble.
        /// </summary>
        public long AllDelvieryGOrderQty
        {
            get { return ConvertType.StrToLong(TDGQ); }
        }

        public long AllDeliveryQty
        {
            get { return ConvertType.StrToLong(TDQ); }
        }

        public double AllDelvieryPL
        {
            get { return ConvertType.StrToDouble(TDPL); }
        }

        public double AllDeliveryAddTax
        {
            get { return ConvertType.StrToDouble(TDAT); }
        }

        public double AllDeliveryMargin
        {
            get { return ConvertType.StrToDouble(TDM); }
        }

        public double AllDeliveryFee
        {
            get { return ConvertType.StrToDouble(TDF); }
        }

        /// <summary>
        /// AllDeliveryLoan maps to TDPA, which is the last tag ToString writes.
        /// </summary>
        public double AllDeliveryLoan
        {
            get { return ConvertType.StrToDouble(TDPA); }
        }
    }
}
