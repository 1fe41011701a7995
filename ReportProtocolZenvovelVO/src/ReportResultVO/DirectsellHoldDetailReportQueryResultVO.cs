/*
 * Holds the totals of an agreement-trading position statistics query as raw strings: the record
 * count, held, opened and frozen quantities, and the held amount and margin. The count and the
 * three quantities go through ConvertType.StrToLong, and the two money totals through StrToDouble,
 * each parsed when its property is read. ToString echoes RETCODE, MESSAGE and the six strings as
 * elements named after the fields.
 */
using System.Text;
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    /// <summary>
    /// 协议交易持仓统计查询返回VO
    /// </summary>
    public class DirectsellHoldDetailReportQueryResultVO : ResultVO
    {
        #region 成员属性

        /// <summary>
        /// 记录个数
        /// </summary>
        string TC = string.Empty;

        /// <summary>
        /// 总持仓数量
        /// </summary>
        string THQ = string.Empty;

        /// <summary>
        /// 总建仓数量
        /// </summary>
        string TOQ = string.Empty;

        /// <summary>
        /// 总冻结数量
        /// </summary>
        string TGQ = string.Empty;

        /// <summary>
        /// 总持仓货款
        /// </summary>
        string THF = string.Empty;

        /// <summary>
        /// 总持仓保证金
        /// </summary>
        string THM = string.Empty;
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
        /// 总持仓数量
        /// </summary>
        public long AllHoldQty
        {
            get
            {
                // THQ, TOQ and TGQ are three separate quantity totals. The class does not relate
                // them, so, for example, no frozen quantity is subtracted from the held one.
                return ConvertType.StrToLong(THQ);
            }
        }

        /// <summary>
        /// 总建仓数量
        /// </summary>
        public long AllOrderQty
        {
            get
            {
                return ConvertType.StrToLong(TOQ);
            }
        }

        /// <summary>
        /// 总冻结数量
        /// </summary>
        public long AllGQty
        {
            get
            {
                return ConvertType.StrToLong(TGQ);
            }
        }

        /// <summary>
        /// 总持仓货款
        /// </summary>
        public double AllHoldAmount
        {
            get
            {
                // From here on the values are money totals and come back as doubles.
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
        #endregion

        #region 重载ToString()方法
        public override string ToString()
        {
            // Elements are written in field order after RETCODE and MESSAGE, each value inserted
            // verbatim and unescaped.
            StringBuilder sb = new StringBuilder();
            sb.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            sb.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            sb.Append("<TC>" + TC + "</TC>");
            sb.Append("<THQ>" + THQ + "</THQ>");
            sb.Append("<TOQ>" + TOQ + "</TOQ>");
            sb.Append("<TGQ>" + TGQ + "</TGQ>");
            sb.Append("<THF>" + THF + "</THF>");
            sb.Append("<THM>" + THM + "</THM>");

            // Returns the concatenation only; no root element wraps the fragment.
            return sb.ToString();
        }
        #endregion
    }
}
