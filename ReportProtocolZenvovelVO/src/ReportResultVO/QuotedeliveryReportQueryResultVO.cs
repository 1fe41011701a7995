/*
 * Holds the totals of an administrator commodity delivery statistics reply, each as a string
 * behind a read-write property. Setters store value.ToString() and getters parse with StrToLong or
 * StrToDouble, so the text field is the single state that both the properties and ToString use.
 * ToString writes RETCODE and MESSAGE from ResultVO, then the seven totals.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    /// <summary>
    ///     管理员商品交收统计接口 业务返回报文VO
    /// </summary>
    public class QuotedeliveryReportQueryResultVO : ResultVO
    {
        /// <summary>
        /// 总记录数
        /// </summary>
        private string TC;
        /// <summary>
        /// Setting TotalCount to 8 stores "8", and reading it back parses "8" to 8. No field here
        /// has an initializer, so each unset one is null and its element is written empty.
        /// </summary>
        public long TotalCount
        {
            get { return ConvertType.StrToLong(TC); }
            set { TC = value.ToString(); }
        }

        /// <summary>
        /// 总交收数量
        /// </summary>
        private string TDQ;
        public long TotalDeliveryQty
        {
            get { return ConvertType.StrToLong(TDQ); }
            set { TDQ = value.ToString(); }
        }

        /// <summary>
        /// 总交收货款
        /// </summary>
        private string TDPM;
        /// <summary>
        /// The double setters store the default ToString form of the value, and the getter reads
        /// that text back through StrToDouble.
        /// </summary>
        public double TotalDeliveryPayment
        {
            get { return ConvertType.StrToDouble(TDPM); }
            set { TDPM = value.ToString(); }
        }

        /// <summary>
        /// 总交收保证金
        /// </summary>
        private string TDM;
        public double TotalDeliveryMargin
        {
            get { return ConvertType.StrToDouble(TDM); }
            set { TDM = value.ToString(); }
        }

        /// <summary>
        /// 总交收手续费
        /// </summary>
        private string TFEE;
        public double TotalFee
        {
            get { return ConvertType.StrToDouble(TFEE); }
            set { TFEE = value.ToString(); }
        }

        /// <summary>
        /// 总交收增值税
        /// </summary>
        private string TTAX;
        public double TotalTax
        {
            get { return ConvertType.StrToDouble(TTAX); }
            set { TTAX = value.ToString(); }
        }
        /// <summary>
        /// 总交收盈亏
        /// </summary>
        private string TBR;
        /// <summary>
        /// TotalDedit is the read-write view of TBR.
        /// </summary>
        public double TotalDedit
        {
            get { return ConvertType.StrToDouble(TBR); }
            set { TBR = value.ToString(); }
        }

        /// <summary>
        ///     序列化
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder s_Builder = new StringBuilder();
            s_Builder.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            s_Builder.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            // The tags follow the property order: TC, TDQ, TDPM, TDM, TFEE, TTAX, TBR.
            s_Builder.Append("<TC>" + TC + "</TC>");
            s_Builder.Append("<TDQ>" + TDQ + "</TDQ>");
            s_Builder.Append("<TDPM>" + TDPM + "</TDPM>");
            s_Builder.Append("<TDM>" + TDM + "</TDM>");
            s_Builder.Append("<TFEE>" + TFEE + "</TFEE>");
            s_Builder.Append("<TTAX>" + TTAX + "</TTAX>");
            s_Builder.Append("<TBR>" + TBR + "</TBR>");
            return s_Builder.ToString();
        }
    }
}
