/*
 * Holds five charges as raw text and exposes each as a double parsed on read, while ToString
 * writes the untouched text after RETCODE and MESSAGE. Field letters and property names pair as DF
 * with DeliveryFee, IF with InsuranceFee, SF with WarehousingFee, TF with TrusteeshipFee and DVF
 * with DistributionFee.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;


namespace SaleProtocol.Zenvovel.VO.SaleResultVO.SaleOperateResultVO
{
    public class SimpleDeliveryFundQueryResultVO : ResultVO
    {
        /// <summary>
        /// None of the five fields has an initializer, so each is null until assigned and then
        /// serialises as an empty tag such as "&lt;DF&gt;&lt;/DF&gt;".
        /// </summary>
        private string DF;
        private string IF;
        private string SF;
        private string TF;
        private string DVF;

        /// <summary>
        /// Each getter calls ConvertType.StrToDouble afresh, so repeated reads reparse the text;
        /// the value for null or non-numeric text depends on that helper.
        /// </summary>
        public double DeliveryFee
        {
            get
            {
                return ConvertType.StrToDouble(this.DF);
            }
        }
        public double InsuranceFee
        {
            get
            {
                return ConvertType.StrToDouble(this.IF);
            }
        }
        public double WarehousingFee
        {
            get
            {
                return ConvertType.StrToDouble(this.SF);
            }
        }
        public double TrusteeshipFee
        {
            get
            {
                return ConvertType.StrToDouble(this.TF);
            }
        }
        public double DistributionFee
        {
            get
            {
                return ConvertType.StrToDouble(this.DVF);
            }
        }

        /// <summary>
        /// Tags come in the order DF, IF, SF, TF, DVF after the base pair, carrying the stored text
        /// rather than the parsed doubles.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("<RETCODE>" + this.RETCODE + "</RETCODE>");
            sb.Append("<MESSAGE>" + this.MESSAGE + "</MESSAGE>");
            sb.Append("<DF>" + this.DF + "</DF>");
            sb.Append("<IF>" + this.IF + "</IF>");
            sb.Append("<SF>" + this.SF + "</SF>");
            sb.Append("<TF>" + this.TF + "</TF>");
            sb.Append("<DVF>" + this.DVF + "</DVF>");
            return sb.ToString();
        }
    }
}
