using System;
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    /// <summary>
    /// 商品交收报表查询应答
    /// </summary>
    public class SaleCommoditydeliveryReportQueryResultVO : ResultVO
    {
        #region 成员定义

        /// <summary>
        /// TC 	Y 	String 	响应消息记录总数
        /// </summary>
        private string TC = string.Empty;

        /// <summary>
        /// TDQ 	Y 	String 	交收数量合计
        /// </summary>
        private string TDQ = string.Empty;

        /// <summary>
        /// TAQ 	Y 	String 	成交数量合计
        /// </summary>
        private string TAQ = string.Empty;

        /// <summary>
        /// TDF 	Y 	String 	结算手续费合计
        /// </summary>
        private string TDF = string.Empty;

        /// <summary>
        /// TIF 	Y 	String 	保险费合计
        /// </summary>
        private string TIF = string.Empty;

        /// <summary>
        /// TSF 	Y 	String 	仓储费合计
        /// </summary>
        private string TSF = string.Empty;

        /// <summary>
        /// TTF 	Y 	String 	代办费合计
        /// </summary>
        private string TTF = string.Empty;
        #endregion

        /// <summary>
        /// Writes the seven totals in the order they are declared. Here TDF is the settlement-fee
        /// total and TTF is the agency-fee total.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            sb.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");

            sb.Append("<TC>" + TC + "</TC>");
            sb.Append("<TDQ>" + TDQ + "</TDQ>");
            sb.Append("<TAQ>" + TAQ + "</TAQ>");
            sb.Append("<TDF>" + TDF + "</TDF>");
            sb.Append("<TIF>" + TIF + "</TIF>");
            sb.Append("<TSF>" + TSF + "</TSF>");
            sb.Append("<TTF>" + TTF + "</TTF>");
         

            return sb.ToString();
        }

        /// <summary>
        /// 记录总数
        /// </summary>
        public long RecordCount
        {
            // RecordCount is read-only; TC is not set anywhere in this class.
            get
            {
                return (ConvertType.StrToLong(TC));
            }

        }

        /// <summary>
        /// 交收数量合计
        /// </summary>
        public long TotalQuantity
        {
            // TDQ (delivered) and TAQ (traded) are separate quantity totals, both parsed as long.
            get { return ConvertType.StrToLong(TDQ); }
        }

        /// <summary>
        /// 成交数量合计
        /// </summary>
        public long ApplicationTotalQuantity
        {
            get { return ConvertType.StrToLong(TAQ); }
        }

        /// <summary>
        /// 结算手续费合计
        /// </summary>
        public double TotalSettlementFee
        {
            get { return ConvertType.StrToDouble(TDF); }
        }

        /// <summary>
        /// 保险费合计
        /// </summary>
        public double TotalPremium
        {
            get { return ConvertType.StrToDouble(TIF); }
        }

        /// <summary>
        /// 仓储费合计
        /// </summary>
        public double TotalStorageCharge
        {
            get { return ConvertType.StrToDouble(TSF); }
        }

        /// <summary>
        /// 代办费合计
        /// </summary>
        public double TotalTrusteeFee
        {
            // Reads TTF, the agency fee. In the transfer report the same meaning is carried by
            // TTTF, because TTF there is the transfer fee.
            get { return ConvertType.StrToDouble(TTF); }
        }
    }
}
