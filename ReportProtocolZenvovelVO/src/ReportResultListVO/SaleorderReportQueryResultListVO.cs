/*
 * Carries one report query's result rows as a list of SaleorderReportQueryResultCollectionVO
 * behind a get-only property.
 */
using System.Collections.Generic;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultListVO
{
    /// <summary>
    /// 现货交易委托单报表查询结果集VO
    /// </summary>
    public class SaleorderReportQueryResultListVO
    {
        /// <summary>
        /// 现货交易委托单报表查询结果集合
        /// </summary>
        private List<SaleorderReportQueryResultCollectionVO> REC = null;

        /// <summary>
        /// 现货交易委托单报表查询结果集合
        /// </summary>
        public List<SaleorderReportQueryResultCollectionVO> SaleorderReportQueryList
        {
            // Returns REC by reference, not a copy, so callers share one list; it is null until
            // REC is assigned, so check before iterating.
            get { return this.REC; }
        }
    }
}
