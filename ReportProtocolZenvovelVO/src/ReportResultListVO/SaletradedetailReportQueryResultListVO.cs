/*
 * Carries one report query's result rows as a list of SaletradedetailReportQueryResultCollectionVO
 * behind a get-only property.
 */
using System.Collections.Generic;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultListVO
{
    /// <summary>
    /// 直供成交明细报表查询结果集VO
    /// </summary>
    public class SaletradedetailReportQueryResultListVO
    {
        /// <summary>
        /// 直供成交明细报表查询结果集合
        /// </summary>
        private List<SaletradedetailReportQueryResultCollectionVO> REC = null;

        /// <summary>
        /// 直供成交明细报表查询结果集合
        /// </summary>
        public List<SaletradedetailReportQueryResultCollectionVO> SaletradedetailReportQueryList
        {
            // Returns REC by reference, not a copy, so callers share one list; it is null until
            // REC is assigned, so check before iterating over it.
            get { return this.REC; }
        }
    }
}
