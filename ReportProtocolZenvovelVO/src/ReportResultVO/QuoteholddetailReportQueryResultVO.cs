using System;
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    /// <summary>
    /// 现货交易持仓明细报表查询应答
    /// </summary>
    public class QuoteholddetailReportQueryResultVO : ResultVO
    {
        #region 成员定义

        /// <summary>
        /// TC 	Y 	String 	响应消息记录总数
        /// </summary>
        private string TC = string.Empty;

        /// <summary>
        /// THQ 	Y 	String 	持仓合计数量
        /// </summary>
        private string THQ = string.Empty;

        /// <summary>
        /// TFQ 	Y 	String 	持仓冻结合计数量
        /// </summary>
        private string TFQ = string.Empty;

        /// <summary>
        /// TOQ 	Y 	String 	开仓合计数量
        /// </summary>
        private string TOQ = string.Empty;

        /// <summary>
        /// THM 	Y 	String 	持仓保证金合计
        /// </summary>
        private string THM = string.Empty;

        /// <summary>
        /// TFL 	Y 	String 	浮动盈亏合计
        /// </summary>
        private string TFL = string.Empty;

        /// <summary>
        /// THF 	Y 	String 	持仓货款合计
        /// </summary>
        private string THF = string.Empty;

        /// <summary>
        /// TDF 	Y 	String 	滞纳金合计
        /// </summary>
        private string TDF = string.Empty;
        #endregion

        /// <summary>
        /// Writes the eight totals in the order they are declared, after RETCODE and MESSAGE.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            sb.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");

            sb.Append("<TC>" + TC + "</TC>");
            sb.Append("<THQ>" + THQ + "</THQ>");
            sb.Append("<TFQ>" + TFQ + "</TFQ>");
            sb.Append("<TOQ>" + TOQ + "</TOQ>");
            sb.Append("<THM>" + THM + "</THM>");
            sb.Append("<TFL>" + TFL + "</TFL>");
            sb.Append("<THF>" + THF + "</THF>");
            sb.Append("<TDF>" + TDF + "</TDF>");
            return sb.ToString();
        }

        /// <summary>
        /// 记录总数
        /// </summary>
        public long RecordCount
        {
            // Setting RecordCount replaces TC with the long's text; reading it parses TC back.
            get
            {
                return (ConvertType.StrToLong(TC));
            }
            set { TC = value.ToString(); }
        }

        /// <summary>
        /// 持仓数量合计
        /// </summary>
        public long TotalPositionNumber
        {
            // The quantity totals THQ, TFQ and TOQ are parsed as long. The margin, float and
            // payment totals are parsed as double.
            get { return ConvertType.StrToLong(THQ); }
        }

        /// <summary>
        /// 持仓冻结数量合计
        /// </summary>
        public long TotalFreezeNumber
        {
            get { return ConvertType.StrToLong(TFQ); }
        }

        /// <summary>
        /// 开仓数量合计
        /// </summary>
        public long OpenPositionTotalNumber
        {
            get { return ConvertType.StrToLong(TOQ); }
        }

        /// <summary>
        /// 持仓保证金合计
        /// </summary>
        public double TotalPositionMargin
        {
            get { return ConvertType.StrToDouble(THM); }
        }

        /// <summary>
        /// 浮动盈亏合计
        /// </summary>
        public double TotalFloat
        {
            get { return ConvertType.StrToDouble(TFL); }
        }

        /// <summary>
        /// 持仓货款合计
        /// </summary>
        public double TotalPositionMoney
        {
            get { return ConvertType.StrToDouble(THF); }
        }

        /// <summary>
        /// 滞纳金合计
        /// </summary>
        public double TotalDemurrage
        {
            get { return ConvertType.StrToDouble(TDF); }
        }


    }
}
