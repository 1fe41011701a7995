/*
 * Carries one report query's result rows as a list of ReactOrderReportQueryResultCollectionVO
 * behind a get-only property.
 */
using System.Collections.Generic;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultListVO
{
    /// <summary>
    /// 执行委托单查询结果集VO
    /// </summary>
    public class ReactOrderReportQueryResultListVO
    {
        /// <summary>
        /// 执行委托单查询结果集合
        /// </summary>
        private List<ReactOrderReportQueryResultCollectionVO> REC = null;

        /// <summary>
        /// 执行委托单查询结果集合
        /// </summary>
        public List<ReactOrderReportQueryResultCollectionVO> ReactOrderReportQueryList
        {
            // Returns REC by reference, not a copy; it is null until REC is assigned, so callers
            // must check for null before iterating.
            get { return this.REC; }
        }
    }
}
