/*
 * Carries one report query's result rows as a list of
 * TimebargainOrderReportQueryResultCollectionVO behind a get-only property.
 */
using System.Collections.Generic;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultListVO
{
    /// <summary>
    /// 分时报盘报表查询结果集VO
    /// </summary>
    public class TimebargainOrderReportQueryResultListVO
    {
        /// <summary>
        /// 分时报盘报表查询结果集合
        /// </summary>
        private List<TimebargainOrderReportQueryResultCollectionVO> REC = null;

        /// <summary>
        /// 分时报盘报表查询结果集合
        /// </summary>
        public List<TimebargainOrderReportQueryResultCollectionVO> TimebargainOrderReportQueryList
        {
            // Returns REC by reference, not a copy, so callers share one list; it is null until
            // REC is assigned, so check before iterating over it.
            get { return this.REC; }
        }
    }
}
