/*
 * Carries one report query's result rows as a list of TimebargainHoldResultCollectionVO behind a
 * get-only property.
 */
using System.Collections.Generic;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultListVO
{
    /// <summary>
    /// 分时持仓报表查询结果集VO
    /// </summary>
    public class TimebargainHoldReportQueryResultListVO
    {
        /// <summary>
        /// 分时持仓报表查询结果集合
        /// </summary>
        private List<TimebargainHoldResultCollectionVO> REC = null;

        /// <summary>
        /// 分时持仓报表查询结果集合
        /// </summary>
        public List<TimebargainHoldResultCollectionVO> TimebargainHoldReportQueryList
        {
            // Returns REC by reference, not a copy, so callers share one list; it is null until
            // REC is assigned, so check before iterating.
            get { return this.REC; }
        }
    }
}
