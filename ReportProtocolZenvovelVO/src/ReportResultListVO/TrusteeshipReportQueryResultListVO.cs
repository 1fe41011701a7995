/*
 * Carries one report query's result rows as a list of TrusteeshipReportQueryResultCollectionVO
 * behind a get-only property.
 */
using System.Collections.Generic;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultListVO
{
    /// <summary>
    /// 委托订货报表查询结果集VO
    /// </summary>
    public class TrusteeshipReportQueryResultListVO
    {
        /// <summary>
        /// 委托订货报表查询结果集合
        /// </summary>
        private List<TrusteeshipReportQueryResultCollectionVO> REC = null;

        /// <summary>
        /// 委托订货报表查询结果集合
        /// </summary>
        public List<TrusteeshipReportQueryResultCollectionVO> TrusteeshipReportQueryList
        {
            // Returns REC by reference, not a copy, so callers share one list; it is null until
            // REC is assigned, so check before iterating.
            get { return this.REC; }
        }
    }
}
