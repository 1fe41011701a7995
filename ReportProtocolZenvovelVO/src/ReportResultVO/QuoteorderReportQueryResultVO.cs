using System;
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    /// <summary>
    /// 现货交易委托单报表查询应答
    /// </summary>
    public class QuoteorderReportQueryResultVO : ResultVO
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
        /// TFM 	Y 	String 	冻结保证金合计
        /// </summary>
        private string TFM = string.Empty;

        /// <summary>
        /// TFF 	Y 	String 	冻结手续费合计
        /// </summary>
        private string TFF = string.Empty;
        /// <summary>
        /// TFAF 	Y 	String 	合计手续费
        /// </summary>
        private string TFAF = string.Empty;

        #endregion

        /// <summary>
        /// Writes the five totals after RETCODE and MESSAGE, in the order they are declared.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            sb.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");

            sb.Append("<TC>" + TC + "</TC>");
            sb.Append("<TOQ>" + TOQ + "</TOQ>");
            sb.Append("<TFM>" + TFM + "</TFM>");
            sb.Append("<TFF>" + TFF + "</TFF>");
            sb.Append("<TFAF>" + TFAF + "</TFAF>");
            return sb.ToString();
        }

        /// <summary>
        /// 记录总数
        /// </summary>
        public long RecordCount
        {
            // The setter rewrites TC from a long, so whatever text it held before is lost.
            get
            {
                return (ConvertType.StrToLong(TC));
            }
            set { TC = value.ToString(); }
        }

        /// <summary>
        /// 委托单数量合计
        /// </summary>
        public long OrderAllNumber
        {
            // TOQ is a quantity, so it is parsed as long. TFM, TFF and TFAF are amounts and are
            // parsed as double.
            get { return ConvertType.StrToLong(TOQ); }
        }

        /// <summary>
        /// 冻结保证金合计
        /// </summary>
        public double TotalFreezeMargin
        {
            get { return ConvertType.StrToDouble(TFM); }
        }

        /// <summary>
        /// 冻结手续费合计
        /// </summary>
        public double TotalFreezePoundage
        {
            get { return ConvertType.StrToDouble(TFF); }
        }
        /// <summary>
        /// 合计手续费
        /// </summary>
        public double totalChargeFee
        {
            get { return ConvertType.StrToDouble(TFAF); }
        }





    }
}
