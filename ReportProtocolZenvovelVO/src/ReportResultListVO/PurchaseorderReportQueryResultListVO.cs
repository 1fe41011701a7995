/*
 * Carries one report query's result rows as a list of PurchaseorderReportQueryResultCollectionVO
 * behind a get-only property.
 */
using System.Collections.Generic;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultListVO
{
    /// <summary>
    /// 发行认购委托统计结果集VO
    /// </summary>
    public class PurchaseorderReportQueryResultListVO
    {
        /// <summary>
        /// 发行认购委托统计结果集合
        /// </summary>
        private List<PurchaseorderReportQueryResultCollectionVO> REC = null;

        /// <summary>
        /// 发行认购委托统计结果集合
        /// </summary>
        public List<PurchaseorderReportQueryResultCollectionVO> PurchaseorderReportQueryList
        {
            // Returns REC by reference, not a copy, so callers share one list; it is null until
            // REC is assigned, so check before iterating.
            get { return this.REC; }
        }
    }
}
