using System;
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    /// <summary>
    /// 现货交易委托单报表查询应答
    /// </summary>
    public class SalePurchaseorderReportQueryResultVO : ResultVO
    {
        #region 成员定义

        /// <summary>
        /// TC 	Y 	String 	响应消息记录总数
        /// </summary>
        private string TC = string.Empty;

        /// <summary>
        /// TOQ 	Y 	String 	委托单数量合计
        /// </summary>
        private string TOQ = string.Empty;

        /// <summary>
        /// TTQ 	Y 	String 	中标数量合计
        /// </summary>
        private string TTQ = string.Empty;

        /// <summary>
        /// TFPM 	Y 	String 	冻结货款合计
        /// </summary>
        private string TFPM = string.Empty;

        /// <summary>
        /// TFF 	Y 	String 	冻结手续费合计
        /// </summary>
        private string TFF = string.Empty;

        /// <summary>
        /// TIPM 	Y 	String 	收取货款合计
        /// </summary>
        private string TIPM = string.Empty;

        /// <summary>
        /// TIF 	Y 	String 	实际收取手续费合计
        /// </summary>
        private string TIF = string.Empty;
        #endregion

        /// <summary>
        /// Writes the seven totals in the order they are declared.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            sb.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");

            sb.Append("<TC>" + TC + "</TC>");
            sb.Append("<TOQ>" + TOQ + "</TOQ>");
            sb.Append("<TTQ>" + TTQ + "</TTQ>");
            sb.Append("<TFPM>" + TFPM + "</TFPM>");
            sb.Append("<TFF>" + TFF + "</TFF>");
            sb.Append("<TIPM>" + TIPM + "</TIPM>");
            sb.Append("<TIF>" + TIF + "</TIF>");
           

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
        /// 委托单数量合计
        /// </summary>
        public long OrderTotalQuantity
        {
            get { return ConvertType.StrToLong(TOQ); }
        }
        /// <summary>
        /// 中标数量合计
        /// </summary>
        public long LuckyNumber
        {
            // TTQ here is the winning-bid quantity, parsed as long.
            get { return ConvertType.StrToLong(TTQ); }
        }

        /// <summary>
        /// 冻结货款合计
        /// </summary>
        public double TotalFreezePayment
        {
            get { return ConvertType.StrToDouble(TFPM); }
        }

        /// <summary>
        /// 冻结手续费合计
        /// </summary>
        public double TotalFreezeFee
        {
            get { return ConvertType.StrToDouble(TFF); }
        }
        /// <summary>
        /// 收取货款合计
        /// </summary>
        public double OfficialReceiptsTotalPayment
        {
            get { return ConvertType.StrToDouble(TIPM); }
        }

        /// <summary>
        /// 实际收取手续费合计
        /// </summary>
        public double OfficialReceiptsTotalFee
        {
            // TIF is the fee actually collected; TFF is the fee frozen for the same orders.
            get { return ConvertType.StrToDouble(TIF); }
        }
    }
}
