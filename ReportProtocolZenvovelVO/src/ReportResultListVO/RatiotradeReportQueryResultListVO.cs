/*
 * Carries one report query's result rows as a list of RatiotradeReportQueryResultCollectionVO
 * behind a get-only property.
 */
using System.Collections.Generic;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultListVO
{
    /// <summary>
    /// 仓单配售报表查询结果集VO
    /// </summary>
    public class RatiotradeReportQueryResultListVO
    {
        /// <summary>
        /// 仓单配售报表查询结果集合
        /// </summary>
        private List<RatiotradeReportQueryResultCollectionVO> REC = null;

        /// <summary>
        /// 仓单配售报表查询结果集合
        /// </summary>
        public List<RatiotradeReportQueryResultCollectionVO> RatiotradeReportQueryList
        {
            // Returns REC by reference, not a copy, so callers share one list; it is null until
            // REC is assigned, so check before iterating.
            get { return this.REC; }
        }
    }
}
