/*
 * Carries one report query's result rows as a list of SaleRatioassignReportQueryResultCollectionVO
 * behind a get-only property.
 */
using System.Collections.Generic;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultListVO
{
    /// <summary>
    /// 直供比例配售记录报表查询结果集VO
    /// </summary>
    public class SaleRatioassignReportQueryResultListVO
    {
        /// <summary>
        /// 直供比例配售记录报表查询结果集合
        /// </summary>
        private List<SaleRatioassignReportQueryResultCollectionVO> REC = null;

        /// <summary>
        /// 直供比例配售记录报表查询结果集合
        /// </summary>
        public List<SaleRatioassignReportQueryResultCollectionVO> SaleRatioassignReportQueryList
        {
            // Returns REC by reference, not a copy, so callers share one list; it is null until
            // REC is assigned, so check before iterating over it.
            get { return this.REC; }
        }
    }
}
