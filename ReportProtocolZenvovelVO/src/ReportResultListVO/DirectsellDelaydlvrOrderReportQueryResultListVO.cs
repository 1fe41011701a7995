/*
 * Holds a single list of row objects, exposed only through a getter without a setter.
 */
using System.Collections.Generic;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultListVO
{
    /// <summary>
    /// 协议交易延期交收委托单查询结果集VO
    /// </summary>
    public class DirectsellDelaydlvrOrderReportQueryResultListVO
    {
        /// <summary>
        /// 协议交易延期交收委托单查询结果集合
        /// </summary>
        private List<DirectsellDelaydlvrOrderReportResultCollectionVO> REC = null;

        /// <summary>
        /// 协议交易延期交收委托单查询结果集合
        /// </summary>
        public List<DirectsellDelaydlvrOrderReportResultCollectionVO> DelaydlvrOrderReportQueryList
        {
            // Returns the stored list rather than a copy, so contents changed by a caller are seen
            // by every reader; null until assigned.
            get { return this.REC; }
        }
    }
}
