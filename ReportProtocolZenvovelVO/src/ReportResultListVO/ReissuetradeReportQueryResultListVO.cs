/*
 * Carries one report query's result rows as a list of ReissuetradeReportQueryResultCollectionVO
 * behind a get-only property.
 */
using System.Collections.Generic;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultListVO
{
    /// <summary>
    /// 补配售报表查询结果集VO
    /// </summary>
    public class ReissuetradeReportQueryResultListVO
    {
        /// <summary>
        /// 补配售报表查询结果集合
        /// </summary>
        private List<ReissuetradeReportQueryResultCollectionVO> REC = null;

        /// <summary>
        /// 补配售报表查询结果集合
        /// </summary>
        public List<ReissuetradeReportQueryResultCollectionVO> ReissuetradeReportQueryList
        {
            // Returns REC by reference, not a copy, so callers share one list; it is null until
            // REC is assigned, so check before iterating.
            get { return this.REC; }
        }
    }
}
