/*
 * Holds the totals of an agreement-trading order query (record count, ordered quantity and traded
 * quantity) as raw strings, and exposes each as a long parsed by ConvertType.StrToLong on every
 * read. ToString writes RETCODE and MESSAGE from the base type, followed by TC, TOQ and TTQ.
 */
using System;
using System.Text;
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    /// <summary>
    /// 协议交易委托单查询返回VO
    /// </summary>
    public class DirectsellOrderReportQueryResultVO:ResultVO
    {
        #region 成员属性

        /// <summary>
        /// 记录个数
        /// </summary>
        string TC = string.Empty;

        /// <summary>
        /// 委托数量合计
        /// </summary>
        string TOQ = String.Empty;

        /// <summary>
        /// 成交数量合计
        /// </summary>
        string TTQ = String.Empty;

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
        /// 委托数量合计
        /// </summary>
        public long OrderAllNumber 
        {
            get 
            {
                return ConvertType.StrToLong(TOQ);
            }
        }

        /// <summary>
        /// 已成交数量合计
        /// </summary>
        public long AlreadyTransactionNumber 
        {
            get 
            {
                // TTQ and TOQ are separate totals and the class does not compute the untraded
                // remainder: 100 ordered and 60 traded come back as two numbers, never as 40.
                return ConvertType.StrToLong(TTQ);
            }
        }
        #endregion

        #region 重载ToString()方法
        public override string ToString()
        {
            // Values are inserted verbatim, without escaping.
            StringBuilder sb = new StringBuilder();
            sb.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            sb.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            sb.Append("<TC>" + TC + "</TC>");
            sb.Append("<TOQ>" + TOQ + "</TOQ>");
            sb.Append("<TTQ>" + TTQ + "</TTQ>");
            return sb.ToString();
        }
        #endregion
    }
}
