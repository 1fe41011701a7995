/*
 * Carries one report query's result rows as a list of IssuefundsinfoReportQueryResultCollectionVO
 * behind a get-only property.
 */
using System.Collections.Generic;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultListVO
{
    /// <summary>
    /// 发行冻解资金统计结果集VO
    /// </summary>
    public class IssuefundsinfoReportQueryResultListVO
    {
        /// <summary>
        /// 发行冻解资金统计结果集合
        /// </summary>
        private List<IssuefundsinfoReportQueryResultCollectionVO> REC = null;

        /// <summary>
        /// 发行冻解资金统计结果集合
        /// </summary>
        public List<IssuefundsinfoReportQueryResultCollectionVO> IssuefundsinfoReportQueryList
        {
            // Returns REC by reference, not a copy, so changes made by callers show here; it is
            // null until REC is assigned, so check before iterating.
            get { return this.REC; }
        }
    }
}
