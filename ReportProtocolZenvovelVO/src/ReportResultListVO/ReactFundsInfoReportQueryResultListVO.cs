/*
 * Carries one report query's result rows as a list of ReactFundsInfoReportQueryResultCollectionVO
 * behind a get-only property.
 */
using System.Collections.Generic;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultListVO
{
    /// <summary>
    /// 执行资金信息查询结果集VO
    /// </summary>
    public class ReactFundsInfoReportQueryResultListVO
    {
        /// <summary>
        /// 执行资金信息查询结果集合
        /// </summary>
        private List<ReactFundsInfoReportQueryResultCollectionVO> REC = null;

        /// <summary>
        /// 执行资金信息查询结果集合
        /// </summary>
        public List<ReactFundsInfoReportQueryResultCollectionVO> ReactFundsInfoReportQueryList
        {
            // Returns REC by reference, not a copy, so callers share one list; it is null until
            // REC is assigned, so check before iterating.
            get { return this.REC; }
        }
    }
}
