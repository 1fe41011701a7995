/*
 * Carries one report query's result rows as a list of IssueholddetailReportQueryResultCollectionVO
 * behind a get-only property.
 */
using System.Collections.Generic;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultListVO
{
    /// <summary>
    /// 发行持有统计结果集VO
    /// </summary>
    public class IssueholddetailReportQueryResultListVO
    {
        /// <summary>
        /// 发行持有统计结果集合
        /// </summary>
        private List<IssueholddetailReportQueryResultCollectionVO> REC = null;

        /// <summary>
        /// 发行持有统计结果集合
        /// </summary>
        public List<IssueholddetailReportQueryResultCollectionVO> IssueholddetailReportQueryList
        {
            // Returns REC by reference, not a copy, so callers share one list; it is null until
            // REC is assigned, so check before iterating.
            get { return this.REC; }
        }
    }
}
