/*
 * Carries one report query's result rows as a list of RatioassignReportQueryResultCollectionVO
 * behind a get-only property.
 */
using System.Collections.Generic;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultListVO
{
    /// <summary>
    /// 仓单配售申报单报表查询结果集VO
    /// </summary>
    public class RatioassignReportQueryResultListVO
    {
        /// <summary>
        /// 仓单配售申报单报表查询结果集合
        /// </summary>
        private List<RatioassignReportQueryResultCollectionVO> REC = null;

        /// <summary>
        /// 仓单配售申报单报表查询结果集合
        /// </summary>
        public List<RatioassignReportQueryResultCollectionVO> RatioassignReportQueryList
        {
            // Returns REC by reference, not a copy, so callers share one list; it is null until
            // REC is assigned, so check before iterating.
            get { return this.REC; }
        }
    }
}
