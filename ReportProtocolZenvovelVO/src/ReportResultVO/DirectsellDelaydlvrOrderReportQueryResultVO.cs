/*
 * Holds the summary totals of a delayed-delivery order query as the raw strings TC, TOGQ, TOQ, TTQ
 * and TTGQ, alongside the return code and message inherited from ResultVO. Each typed property
 * converts its string through ConvertType on every read. Nothing is cached, so a later change to
 * the string shows up at once. ToString rebuilds an XML-like fragment from the same raw strings,
 * with element names equal to the field names.
 */
using System;
using System.Text;
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    /// <summary>
    /// 协议交易延期交收委托单查询返回VO
    /// </summary>
    public class DirectsellDelaydlvrOrderReportQueryResultVO : ResultVO
    {

        #region 成员属性

        /// <summary>
        /// 记录个数
        /// </summary>
        string TC = string.Empty;

        /// <summary>
        /// 委托延期交收数量合计
        /// </summary>
        string TOGQ = string.Empty;

        /// <summary>
        /// 委托数量合计
        /// </summary>
        string TOQ = String.Empty;

        /// <summary>
        /// 成交数量合计
        /// </summary>
        string TTQ = String.Empty;

        /// <summary>
        /// 成交延期交收数量合计
        /// </summary>
        string TTGQ = String.Empty;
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
        /// 委托延期交收数量合计
        /// </summary>
        public long AllGOrderQty
        {
            get
            {
                return ConvertType.StrToLong(TOGQ);
            }
        }

        /// <summary>
        /// 委托数量合计
        /// </summary>
        public long AllOrderQty
        {
            get
            {
                return ConvertType.StrToLong(TOQ);
            }
        }

        /// <summary>
        /// 成交数量合计
        /// </summary>
        public long AllTradeQty
        {
            get
            {
                return ConvertType.StrToLong(TTQ);
            }
        }

        /// <summary>
        /// 成交延期交收数量合计
        /// </summary>
        public double AllGTradeQty
        {
            // Unlike the other totals in this class, TTGQ is parsed with StrToDouble rather than
            // StrToLong, so this property returns a double.
            get
            {
                return ConvertType.StrToDouble(TTGQ);
            }
        }
        #endregion

        #region 重载ToString()方法
        public override string ToString()
        {
            // Emits RETCODE and MESSAGE first, then the totals in field order. Values are inserted
            // verbatim with no XML escaping, so a message containing < or & passes through
            // unchanged.
            StringBuilder sb = new StringBuilder();
            sb.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            sb.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            sb.Append("<TC>" + TC + "</TC>");
            sb.Append("<TOGQ>" + TOGQ + "</TOGQ>");
            sb.Append("<TOQ>" + TOQ + "</TOQ>");
            sb.Append("<TTQ>" + TTQ + "</TTQ>");
            sb.Append("<TTGQ>" + TTGQ + "</TTGQ>");

            return sb.ToString();
        }
        #endregion
    }
}
