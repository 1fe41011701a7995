/*
 * Carries one report query's result rows as a list of
 * SalePurchasetradeReportQueryResultCollectionVO behind a get-only property.
 */
using System.Collections.Generic;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultListVO
{
    /// <summary>
    /// 托管申购中签记录报表查询结果集VO
    /// </summary>
    public class SalePurchasetradeReportQueryResultListVO
    {
        /// <summary>
        /// 托管申购中签记录报表查询结果集合
        /// </summary>
        private List<SalePurchasetradeReportQueryResultCollectionVO> REC = null;

        /// <summary>
        /// 托管申购中签记录报表查询结果集合
        /// </summary>
        public List<SalePurchasetradeReportQueryResultCollectionVO> SalePurchasetradeReportQueryList
        {
            // Returns REC by reference, not a copy, so callers share one list; it is null until
            // REC is assigned, so check before iterating over it.
            get { return this.REC; }
        }
    }
}
