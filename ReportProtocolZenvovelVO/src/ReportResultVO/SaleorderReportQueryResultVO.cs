/*
 * Holds the totals of an order report reply: record count, order quantity and filled-order
 * quantity, kept as strings and parsed to long on each property read. ToString emits them after
 * RETCODE and MESSAGE as adjacent XML-like elements.
 */
using System;
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    /// <summary>
    /// 现货交易委托单报表查询应答
    /// </summary>
    public class SaleorderReportQueryResultVO : ResultVO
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
        /// TTQ 	Y 	String 	已成交单数量合计
        /// </summary>
        private string TTQ = string.Empty;
       
        #endregion

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            sb.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");

            // With TC "2", TOQ "5" and TTQ "3", this part yields
            // "<TC>2</TC><TOQ>5</TOQ><TTQ>3</TTQ>".
            sb.Append("<TC>" + TC + "</TC>");
            sb.Append("<TOQ>" + TOQ + "</TOQ>");
            sb.Append("<TTQ>" + TTQ + "</TTQ>");
          

            return sb.ToString();
        }

        /// <summary>
        /// 记录总数
        /// </summary>
        public long RecordCount
        {
            // Read-only here, unlike RecordCount in the trade-detail reply, so TC cannot be
            // changed through this property.
            get
            {
                return (ConvertType.StrToLong(TC));
            }
        }

        /// <summary>
        /// 委托单数量合计
        /// </summary>
        public long OrderAllNumber
        {
            get { return ConvertType.StrToLong(TOQ); }
        }

        /// <summary>
        /// 已成交单数量合计
        /// </summary>
        public long AlreadyTransactionNumber
        {
            // Parsed afresh from TTQ on every read; no value is cached.
            get { return ConvertType.StrToLong(TTQ); }
        }
    }
}
