/*
 * Carries one report query's result rows as a list of ReactHoldDetailReportQueryResultCollectionVO
 * behind a get-only property.
 */
using System.Collections.Generic;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultListVO
{
    /// <summary>
    /// 执行持仓明细查询结果集VO
    /// </summary>
    public class ReactHoldDetailReportQueryResultListVO
    {
        /// <summary>
        /// 执行持仓明细查询结果集合
        /// </summary>
        private List<ReactHoldDetailReportQueryResultCollectionVO> REC = null;

        /// <summary>
        /// 执行持仓明细查询结果集合
        /// </summary>
        public List<ReactHoldDetailReportQueryResultCollectionVO> ReactHoldDetailReportQueryList
        {
            // Returns REC by reference, not a copy, so callers share one list; it is null until
            // REC is assigned, so check before iterating over it.
            get { return this.REC; }
        }
    }
}
