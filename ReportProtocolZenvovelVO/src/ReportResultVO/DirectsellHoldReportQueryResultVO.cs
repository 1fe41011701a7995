/*
 * Holds the totals of an agreement-trading position query as raw strings: the record count, held
 * and frozen quantity, held amount, margin, and position profit and loss. The count and quantities
 * are parsed with ConvertType.StrToLong, and the three money totals with StrToDouble, each time a
 * property is read. ToString writes RETCODE and MESSAGE, then the six fields as elements.
 */
using System.Text;
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;


namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    /// <summary>
    /// 协议交易持仓单查询返回VO
    /// </summary>
    public class DirectsellHoldReportQueryResultVO : ResultVO
    {
        #region 成员属性
        /// <summary>
        /// 记录数
        /// </summary>
        string TC = string.Empty;

        /// <summary>
        /// 总持仓量
        /// </summary>
        string THQ = string.Empty;

        /// <summary>
        /// 总冻结量
        /// </summary>
        string TGQ = string.Empty;

        /// <summary>
        /// 总持仓金额
        /// </summary>
        string THF = string.Empty;

        /// <summary>
        /// 总持仓保证金
        /// </summary>
        string THM = string.Empty;

        /// <summary>
        /// 总持仓盈亏
        /// </summary>
        string THPL = string.Empty;
        #endregion

        #region 属性
        /// <summary>
        /// 记录数
        /// </summary>
        public long RecordCount
        {
            get
            {
                return ConvertType.StrToLong(TC);
            }
        }

        /// <summary>
        /// 总持仓量
        /// </summary>
        public long AllHoldQty
        {
            get
            {
                return ConvertType.StrToLong(THQ);
            }
        }

        /// <summary>
        /// 总冻结量
        /// </summary>
        public long AllGQty
        {
            get
            {
                // TGQ, the frozen quantity, is reported on its own; nothing here subtracts it from
                // THQ to give an available quantity.
                return ConvertType.StrToLong(TGQ);
            }
        }

        /// <summary>
        /// 总持仓金额
        /// </summary>
        public double AllHoldAmount
        {
            get
            {
                // The money totals THF, THM and THPL are read as doubles, unlike the count and
                // quantities above.
                return ConvertType.StrToDouble(THF);
            }
        }

        /// <summary>
        /// 总持仓保证金
        /// </summary>
        public double AllMargin
        {
            get
            {
                return ConvertType.StrToDouble(THM);
            }
        }

        /// <summary>
        /// 总持仓盈亏
        /// </summary>
        public double AllHoldPL
        {
            get
            {
                return ConvertType.StrToDouble(THPL);
            }
        }
        #endregion

        #region 重载ToString()方法
        public override string ToString()
        {
            // Builds the fragment with one StringBuilder: the base type's RETCODE and MESSAGE
            // first, then TC, THQ, TGQ, THF, THM and THPL in declaration order, each value
            // inserted as stored.
            StringBuilder sb = new StringBuilder();
            sb.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            sb.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            sb.Append("<TC>" + TC + "</TC>");
            sb.Append("<THQ >" + THQ + "</THQ >");
            sb.Append("<TGQ>" + TGQ + "</TGQ>");
            sb.Append("<THF>" + THF + "</THF>");
            sb.Append("<THM>" + THM + "</THM>");
            sb.Append("<THPL>" + THPL + "</THPL>");

            // No root element is added, so callers receive a run of sibling elements.
            return sb.ToString();
        }
        #endregion
    }
}
