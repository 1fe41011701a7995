/*
 * Carries one report query's result rows as a list of
 * TimebargainHoldDetailReportQueryResultCollectionVO behind a get-only property.
 */
using System.Collections.Generic;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultListVO
{
    /// <summary>
    /// 分时持仓明细报表查询结果集VO
    /// </summary>
    public class TimebargainHoldDetailReportQueryResultListVO
    {
        /// <summary>
        /// 分时持仓明细报表查询结果集合
        /// </summary>
        private List<TimebargainHoldDetailReportQueryResultCollectionVO> REC = null;

        /// <summary>
        /// 分时持仓明细报表查询结果集合
        /// </summary>
        public List<TimebargainHoldDetailReportQueryResultCollectionVO> TimebargainHoldDetailReportQueryList
        {
            // Returns REC by reference, not a copy, so edits by one caller are seen by all; it is
            // null until REC is assigned, so check before iterating.
            get { return this.REC; }
        }
    }
}
