/*
 * Holds the totals of a settlement-position query as raw strings named after their XML elements: a
 * record count, two quantity totals and five money totals. The count and quantities use
 * ConvertType.StrToLong and the money totals use StrToDouble, each converted on every read from
 * the stored string. No member of the class writes these strings after their empty-string
 * initializers, and every property is get-only. ToString serializes the same strings into a flat
 * run of elements, after RETCODE and MESSAGE from the base type.
 */
using System.Text;
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    /// <summary>
    /// 协议交易交收持仓单查询返回VO
    /// </summary>
    public class DirectsellDlvrholddetailReportQueryResultVO : ResultVO
    {
        #region 成员属性
        /// <summary>
        /// 记录个数
        /// </summary>
        string TC = string.Empty;

        /// <summary>
        /// 交收持仓总数量
        /// </summary>
        string TDGQ = string.Empty;

        /// <summary>
        /// 交割持仓总数量
        /// </summary>
        string TDQ = string.Empty;

        /// <summary>
        /// 交收持仓浮亏合计
        /// </summary>
        string TDPL = string.Empty;

        /// <summary>
        /// 交收持仓印花税合计
        /// </summary>
        string TDAT = string.Empty;

        /// <summary>
        /// 交收持仓保证金合计
        /// </summary>
        string TDM = string.Empty;

        /// <summary>
        /// 交收持仓违约滞纳金合计
        /// </summary>
        string TDF = string.Empty;

        /// <summary>
        /// 交收持仓借款清偿息合计
        /// </summary>
        string TDPA = string.Empty;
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
        }

        /// <summary>
        /// 交收持仓总数量
        /// </summary>
        public long AllDelvieryGOrderQty
        {
            get
            {
                // Reads TDGQ, the settlement-position quantity; AllDeliveryQty below reads TDQ,
                // the delivery-position quantity, so the two properties never share a source.
                return ConvertType.StrToLong(TDGQ);
            }
        }

        /// <summary>
        /// 交割持仓总数量
        /// </summary>
        public long AllDeliveryQty
        {
            get
            {
                return ConvertType.StrToLong(TDQ);
            }
        }

        /// <summary>
        /// 交收持仓浮亏合计
        /// </summary>
        public double AllDelvieryPL
        {
            // From TDPL on, the totals are money amounts read as doubles, while TC, TDGQ and TDQ
            // are read as longs.
            get
            {
                return ConvertType.StrToDouble(TDPL);
            }
        }

        /// <summary>
        /// 交收持仓印花税合计
        /// </summary>
        public double AllDeliveryAddTax
        {
            get
            {
                return ConvertType.StrToDouble(TDAT);
            }
        }

        /// <summary>
        /// 交收持仓保证金合计
        /// </summary>
        public double AllDeliveryMargin
        {
            get
            {
                return ConvertType.StrToDouble(TDM);
            }
        }

        /// <summary>
        /// 交收持仓违约滞纳金合计
        /// </summary>
        public double AllDeliveryFee
        {
            get
            {
                return ConvertType.StrToDouble(TDF);
            }
        }

        /// <summary>
        /// 交收持仓借款清偿息合计
        /// </summary>
        public double AllDeliveryLoan
        {
            get
            {
                return ConvertType.StrToDouble(TDPA);
            }
        }
        #endregion

        #region 重载ToString()方法
        public override string ToString()
        {
            // Element order is TC, TDGQ, TDQ, TDPL, TDAT, TDM, TDF, TDPA, matching the field
            // declarations. A field still empty yields an empty element such as <TDF></TDF>.
            StringBuilder sb = new StringBuilder();
            sb.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            sb.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            sb.Append("<TC>" + TC + "</TC>");
            sb.Append("<TDGQ>" + TDGQ + "</TDGQ>");
            sb.Append("<TDQ>" + TDQ + "</TDQ>");
            sb.Append("<TDPL>" + TDPL + "</TDPL>");
            sb.Append("<TDAT>" + TDAT + "</TDAT>");
            sb.Append("<TDM>" + TDM + "</TDM>");
            sb.Append("<TDF>" + TDF + "</TDF>");
            sb.Append("<TDPA>" + TDPA + "</TDPA>");

            return sb.ToString();
        }
        #endregion
    }
}
