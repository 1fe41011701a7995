/*
 * Carries one report query's result rows as a list of ReissueapplyReportQueryResultCollectionVO
 * behind a get-only property.
 */
using System.Collections.Generic;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultListVO
{
    /// <summary>
    /// 补配售申报单报表查询结果集VO
    /// </summary>
    public class ReissueapplyReportQueryResultListVO
    {
        /// <summary>
        /// 补配售申报单报表查询结果集合
        /// </summary>
        private List<ReissueapplyReportQueryResultCollectionVO> REC = null;

        /// <summary>
        /// 补配售申报单报表查询结果集合
        /// </summary>
        public List<ReissueapplyReportQueryResultCollectionVO> ReissueapplyReportQueryList
        {
            // Returns REC by reference, not a copy, so callers share one list; it is null until
            // REC is assigned, so check before iterating.
            get { return this.REC; }
        }
    }
}
