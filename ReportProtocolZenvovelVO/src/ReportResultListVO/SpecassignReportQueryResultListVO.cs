/*
 * Carries one report query's result rows as a list of SpecassignReportQueryResultCollectionVO
 * behind a get-only property.
 */
using System.Collections.Generic;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultListVO
{
    /// <summary>
    /// 发售定向配售记录报表查询结果集VO
    /// </summary>
    public class SpecassignReportQueryResultListVO
    {
        /// <summary>
        /// 发售定向配售记录报表查询结果集合
        /// </summary>
        private List<SpecassignReportQueryResultCollectionVO> REC = null;

        /// <summary>
        /// 发售定向配售记录报表查询结果集合
        /// </summary>
        public List<SpecassignReportQueryResultCollectionVO> SpecassignReportQueryList
        {
            // Returns REC by reference, not a copy, so callers share one list; it is null until
            // REC is assigned, so check before iterating.
            get { return this.REC; }
        }
    }
}
