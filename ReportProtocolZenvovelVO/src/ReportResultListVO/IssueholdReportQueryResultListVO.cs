/*
 * Carries one report query's result rows as a list of IssueholdReportQueryResultCollectionVO
 * behind a get-only property.
 */
using System.Collections.Generic;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultListVO
{
    /// <summary>
    /// 持货统计结果集VO
    /// </summary>
    public class IssueholdReportQueryResultListVO
    {
        /// <summary>
        /// 持货统计结果集合
        /// </summary>
        private List<IssueholdReportQueryResultCollectionVO> REC = null;

        /// <summary>
        /// 持货统计结果集合
        /// </summary>
        public List<IssueholdReportQueryResultCollectionVO> IssueholdReportQueryList
        {
            // Returns REC by reference, not a copy; the value stays null until REC is assigned, so
            // callers must check for null before iterating.
            get { return this.REC; }
        }
    }
}
