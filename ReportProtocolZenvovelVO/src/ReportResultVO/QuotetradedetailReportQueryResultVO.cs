/*
 * Holds the totals of a trade-detail report reply: record count, traded quantity and two fee
 * totals are kept as raw strings and converted to long or double only when a property is read.
 * ToString writes them after the base RETCODE and MESSAGE as a flat run of XML-like elements.
 */
using System;
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    /// <summary>
    /// 现货交易成交报表查询应答
    /// </summary>
    public class QuotetradedetailReportQueryResultVO : ResultVO
    {
        #region 成员定义

        /// <summary>
        /// TC 	Y 	String 	响应消息记录总数
        /// </summary>
        private string TC = string.Empty;

        /// <summary>
        /// TTQ 	Y 	String 	成交总数量
        /// </summary>
        private string TTQ = string.Empty;

        /// <summary>
        /// TF 	Y 	String 	手续费合计
        /// </summary>
        private string TF = string.Empty;

        /// <summary>
        /// Read as a double by MemberAddTotalFactorage and, like the other totals, starts out
        /// empty.
        /// </summary>
        private string TAF = string.Empty;
        #endregion

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            sb.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");

            // A field that is never assigned prints as an empty element, e.g. "<TF></TF>", because
            // each one starts as string.Empty.
            sb.Append("<TC>" + TC + "</TC>");
            sb.Append("<TTQ>" + TTQ + "</TTQ>");
            sb.Append("<TF>" + TF + "</TF>");
            sb.Append("<TAF>" + TAF + "</TAF>");

            return sb.ToString();
        }

        /// <summary>
        /// 记录总数
        /// </summary>
        public long RecordCount
        {
            get
            {
                return (ConvertType.StrToLong(TC));
            }
            // Stores the number as text, so RecordCount = 25 makes TC "25" and ToString then emits
            // <TC>25</TC>.
            set { TC = value.ToString(); }
        }

        /// <summary>
        /// 成交总数量
        /// </summary>
        public long TransactionAllNumber
        {
            get { return ConvertType.StrToLong(TTQ); }
        }

        /// <summary>
        /// 总服务费
        /// </summary>
        public double TotalFactorage
        {
            get { return ConvertType.StrToDouble(TF); }
        }
        /// <summary>
        /// 当前线下申报服务费
        /// </summary>
        public double MemberAddTotalFactorage
        {
            get {return ConvertType.StrToDouble(TAF);}
        }

    }
}
