/*
 * Carries one report query's result rows as a list of
 * SaleReissuetradeReportQueryResultCollectionVO behind a get-only property.
 */
using System.Collections.Generic;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultListVO
{
    /// <summary>
    /// 中签记录报表查询结果集VO
    /// </summary>
    public class SaleReissuetradeReportQueryResultListVO
    {
        /// <summary>
        /// 中签记录报表查询结果集合
        /// </summary>
        private List<SaleReissuetradeReportQueryResultCollectionVO> REC = null;

        /// <summary>
        /// 中签记录报表查询结果集合
        /// </summary>
        public List<SaleReissuetradeReportQueryResultCollectionVO> SaleReissuetradeReportQueryList
        {
            // Returns REC by reference, not a copy, so callers share one list; it is null until
            // REC is assigned, so check before iterating over it.
            get { return this.REC; }
        }
    }
}
