using System;
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    /// <summary>
    /// 商品过户报表查询应答
    /// </summary>
    public class SaleCommoditytransferReportQueryResultVO : ResultVO
    {
        #region 成员定义

        /// <summary>
        /// TC 	Y 	String 	响应消息记录总数
        /// </summary>
        private string TC = string.Empty;

        /// <summary>
        /// TTQ 	Y 	String 	过户数量合计
        /// </summary>
        private string TTQ = string.Empty;

        /// <summary>
        /// TAQ 	Y 	String 	成交数量合计
        /// </summary>
        private string TAQ = string.Empty;

        /// <summary>
        /// TTF 	Y 	String 	过户费合计
        /// </summary>
        private string TTF = string.Empty;

        /// <summary>
        /// TIF 	Y 	String 	保险费合计
        /// </summary>
        private string TIF = string.Empty;

        /// <summary>
        /// TSF 	Y 	String 	仓储费合计
        /// </summary>
        private string TSF = string.Empty;

        /// <summary>
        /// TTTF 	Y 	String 	代办费合计
        /// </summary>
        private string TTTF = string.Empty;
        #endregion

        /// <summary>
        /// Writes the seven totals in the order they are declared. TTF is the transfer fee and TTTF
        /// is the agency fee.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            sb.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");

            sb.Append("<TC>" + TC + "</TC>");
            sb.Append("<TTQ>" + TTQ + "</TTQ>");
            sb.Append("<TAQ>" + TAQ + "</TAQ>");
            sb.Append("<TTF>" + TTF + "</TTF>");
            sb.Append("<TIF>" + TIF + "</TIF>");
            sb.Append("<TSF>" + TSF + "</TSF>");
            sb.Append("<TTTF>" + TTTF + "</TTTF>");
         

            return sb.ToString();
        }

        /// <summary>
        /// 记录总数
        /// </summary>
        public long RecordCount
        {
            // RecordCount is read-only here.
            get
            {
                return (ConvertType.StrToLong(TC));
            }

        }

        /// <summary>
        /// 过户数量合计
        /// </summary>
        public long TotalQuantity
        {
            // TTQ (transferred) and TAQ (traded) are quantity totals parsed as long.
            get { return ConvertType.StrToLong(TTQ); }
        }

        /// <summary>
        /// 成交数量合计
        /// </summary>
        public long ApplicationQuantity
        {
            get { return ConvertType.StrToLong(TAQ); }
        }

        /// <summary>
        /// 过户费合计
        /// </summary>
        public double TotalTransferOwnershipFee
        {
            get { return ConvertType.StrToDouble(TTF); }
        }

        /// <summary>
        /// 保费合计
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
            // Reads TTTF, not TTF. TTF holds the transfer fee, which TotalTransferOwnershipFee
            // returns.
            get { return ConvertType.StrToDouble(TTTF); }
        }
    }
}
