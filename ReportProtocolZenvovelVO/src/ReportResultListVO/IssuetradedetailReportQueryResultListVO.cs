/*
 * Carries one report query's result rows as a list of
 * IssuetradedetailReportQueryResultCollectionVO behind a get-only property.
 */
using System.Collections.Generic;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultListVO
{
    /// <summary>
    /// 成交统计结果集VO
    /// </summary>
    public class IssuetradedetailReportQueryResultListVO
    {
        /// <summary>
        /// 成交统计结果集合
        /// </summary>
        private List<IssuetradedetailReportQueryResultCollectionVO> REC = null;

        /// <summary>
        /// 成交统计结果集合
        /// </summary>
        public List<IssuetradedetailReportQueryResultCollectionVO> IssuetradedetailReportQueryList
        {
            // Returns REC by reference, not a copy, so callers share one list; it is null until
            // REC is assigned, so check before iterating.
            get { return this.REC; }
        }
    }
}
