using System;
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    /// <summary>
    /// 仓单配售申报单报表查询应答
    /// </summary>
    public class RatioassignReportQueryResultVO : ResultVO
    {
        #region 成员定义

        /// <summary>
        /// TC 	Y 	String 	响应消息记录总数
        /// </summary>
        private string TC = string.Empty;

        /// <summary>
        /// TPAQ 	Y 	String 	预申报数量合计
        /// </summary>
        private string TPAQ = string.Empty;

        /// <summary>
        /// TAQ 	Y 	String 	申购数量合计
        /// </summary>
        private string TAQ = string.Empty;

        /// <summary>
        /// TPAP 	Y 	String 	预扣款合计
        /// </summary>
        private string TPAP = string.Empty;

        /// <summary>
        /// TAP 	Y 	String 	申报货款合计
        /// </summary>
        private string TAP = string.Empty;

        /// <summary>
        /// TPAF 	Y 	String 	预扣费合计
        /// </summary>
        private string TPAF = string.Empty;

        /// <summary>
        /// TAF 	Y 	String 	申报手续费合计
        /// </summary>
        private string TAF = string.Empty;
        #endregion

        /// <summary>
        /// Tag order differs from declaration order: TAF is written right after TAQ, before TPAP. A
        /// reader that depends on position must follow this order.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            sb.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");

            sb.Append("<TC>" + TC + "</TC>");
            sb.Append("<TPAQ>" + TPAQ + "</TPAQ>");
            sb.Append("<TAQ>" + TAQ + "</TAQ>");
            sb.Append("<TAF>" + TAF + "</TAF>");
            sb.Append("<TPAP>" + TPAP + "</TPAP>");
            sb.Append("<TAP>" + TAP + "</TAP>");
            sb.Append("<TPAF>" + TPAF + "</TPAF>");
           

            return sb.ToString();
        }

        /// <summary>
        /// 记录总数
        /// </summary>
        public long RecordCount
        {
            // RecordCount is read-only here. TC can only be filled from outside this class, and it
            // starts as an empty string.
            get
            {
                return (ConvertType.StrToLong(TC));
            }
          
        }

        /// <summary>
        /// 预申报数量合计
        /// </summary>
        public long TotalBeforehandRationQuantity
        {
            // The pre-declared quantity (TPAQ) and the subscribed quantity (TAQ) are parsed as
            // long. The payment and fee totals are parsed as double.
            get { return ConvertType.StrToLong(TPAQ); }
        }

        /// <summary>
        /// 申购数量合计
        /// </summary>
        public long TotalRealityRationQuantity
        {
            get { return ConvertType.StrToLong(TAQ); }
        }

        /// <summary>
        /// 预扣款合计
        /// </summary>
        public double TotalBeforehandRationPayment
        {
            get { return ConvertType.StrToDouble(TPAP); }
        }

        /// <summary>
        /// 申报货款合计
        /// </summary>
        public double TotalRealityRationPayment
        {
            get { return ConvertType.StrToDouble(TAP); }
        }

        /// <summary>
        /// 预扣费合计
        /// </summary>
        public double TotalBeforehandRationFee
        {
            get { return ConvertType.StrToDouble(TPAF); }
        }

        /// <summary>
        /// 申报手续费合计
        /// </summary>
        public double TotalRealityRationFee
        {
            // Reads TAF, the declared fee total, which ToString writes before the payment totals.
            get { return ConvertType.StrToDouble(TAF); }
        }


    }
}
