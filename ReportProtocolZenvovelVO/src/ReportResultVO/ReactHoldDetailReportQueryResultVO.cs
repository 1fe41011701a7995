/*
 * Holds the totals of an execution position query as raw strings: the record count, held, frozen
 * and opened quantities, and the position margin, floating profit and loss, position payment and
 * late-charge totals. Quantities go through ConvertType.StrToLong and the four money totals
 * through StrToDouble, parsed on every read. Only RecordCount can be written; its setter stores
 * the long's text in TC. ToString writes RETCODE and MESSAGE, then all eight strings in field
 * order.
 */
using System.Text;
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    /// <summary>
    /// 执行持仓查询返回VO
    /// </summary>
    public class ReactHoldDetailReportQueryResultVO : ResultVO
    {
        #region 成员属性
        /// <summary>
        /// 记录个数
        /// </summary>
        string TC = string.Empty;

        /// <summary>
        /// 持仓数量合计
        /// </summary>
        string THQ = string.Empty;

        /// <summary>
        /// 冻结数量合计
        /// </summary>
        string TFQ = string.Empty;

        /// <summary>
        /// 建仓数量合计
        /// </summary>
        string TOQ = string.Empty;

        /// <summary>
        /// 持仓保证金合计
        /// </summary>
        string THM = string.Empty;

        /// <summary>
        /// 浮动盈亏合计
        /// </summary>
        string TFL = string.Empty;

        /// <summary>
        /// 持仓货款合计
        /// </summary>
        string THF = string.Empty;

        /// <summary>
        /// 滞纳金合计
        /// </summary>
        string TDF = string.Empty;
        #endregion

        #region 属性
        /// <summary>
        /// 记录个数
        /// </summary>
        public long RecordCount
        {
            get
            {
                return ConvertType.StrToLong(TC);
            }
            set
            {
                // Replaces TC with the decimal text of the value, so 8 becomes "8"; the other
                // totals keep whatever they already hold.
                TC = value.ToString();
            }
        }

        /// <summary>
        /// 持仓数量合计
        /// </summary>
        public long TotalPositionNumber
        {
            get
            {
                // THQ, TFQ and TOQ are independent totals. The class derives none from another,
                // such as an available quantity from held minus frozen.
                return ConvertType.StrToLong(THQ);
            }
        }

        /// <summary>
        /// 冻结数量合计
        /// </summary>
        public long TotalFreezeNumber
        {
            get
            {
                return ConvertType.StrToLong(TFQ);
            }
        }

        /// <summary>
        /// 建仓数量合计
        /// </summary>
        public long OpenPositionTotalNumber
        {
            get
            {
                return ConvertType.StrToLong(TOQ);
            }
        }

        /// <summary>
        /// 持仓保证金合计
        /// </summary>
        public double TotalPositionMargin
        {
            get
            {
                // The money totals start here and come back as doubles.
                return ConvertType.StrToDouble(THM);
            }
        }

        /// <summary>
        /// 浮动盈亏合计
        /// </summary>
        public double TotalFloat
        {
            get
            {
                return ConvertType.StrToDouble(TFL);
            }
        }

        /// <summary>
        /// 持仓货款合计
        /// </summary>
        public double TotalPositionMoney
        {
            get
            {
                return ConvertType.StrToDouble(THF);
            }
        }

        /// <summary>
        /// 滞纳金合计
        /// </summary>
        public double TotalDemurrage
        {
            get
            {
                return ConvertType.StrToDouble(TDF);
            }
        }

        #endregion

        #region 重载ToString()方法
        public override string ToString()
        {
            // Appends RETCODE and MESSAGE, then TC, THQ, TFQ, TOQ, THM, TFL, THF and TDF, each
            // value verbatim. An empty field yields an empty element.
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
            // Returns only the sibling elements, with no root element.
            return sb.ToString();
        }
        #endregion
    }
}
