/*
 * Holds the totals of a time-bargain order report reply: record count, ordered quantity and filled
 * quantity, all kept as strings. The properties convert them to Int64 on each read through
 * UtilCommon.ConvertType. ToString writes RETCODE, MESSAGE, TC, TOQ and TTQ as sibling elements in
 * that order.
 */
using System;
using System.Text;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    public class TimebargainOrderReportQueryResultVO: CommunicateInterface.Zenvovel.VO.XmlVO.ResultVO
    {

        #region private Name

        private string TC = string.Empty;
        private string TOQ = string.Empty;
        private string TTQ = string.Empty;
 

        #endregion

        #region 类public方法
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            sb.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            sb.Append("<TC>" + TC + "</TC>");
            sb.Append("<TOQ>" + TOQ + "</TOQ>");
            sb.Append("<TTQ>" + TTQ + "</TTQ>");
            return sb.ToString();
        }

        
        /// <summary>
        /// 多条记录时返回的个数
        /// </summary>	
        public Int64 RecordCount
        {
            get
            {
                return UtilCommon.ConvertType.StrToLong(TC);
            }
        }

        
        /// <summary>
        /// 委托总数量
        /// </summary>	
        public Int64 OrderAllNumber
        {
            get
            {
                // TOQ holds the total ordered quantity and TTQ the part already filled.
                return UtilCommon.ConvertType.StrToLong(TOQ);
            }
        }

        
        /// <summary>
        /// 已成交总数量
        /// </summary>	
        public Int64 AlreadyTransactionNumber
        {
            get
            {
                return UtilCommon.ConvertType.StrToLong(TTQ);
            }
        }

        #endregion

    }
}
