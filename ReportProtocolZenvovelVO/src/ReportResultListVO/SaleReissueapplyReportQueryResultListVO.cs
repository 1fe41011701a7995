/*
 * Carries one report query's result rows as a list of
 * SaleReissueapplyReportQueryResultCollectionVO behind a get-only property.
 */
using System.Collections.Generic;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultListVO
{
    /// <summary>
    /// 发行申购记录报表查询结果集VO
    /// </summary>
    public class SaleReissueapplyReportQueryResultListVO
    {
        /// <summary>
        /// 发行申购记录报表查询结果集合
        /// </summary>
        private List<SaleReissueapplyReportQueryResultCollectionVO> REC = null;

        /// <summary>
        /// 发行申购记录报表查询结果集合
        /// </summary>
        public List<SaleReissueapplyReportQueryResultCollectionVO> SaleReissueapplyReportQueryList
        {
            // Returns REC by reference, not a copy, so callers share one list; it is null until
            // REC is assigned, so check before iterating over it.
            get { return this.REC; }
        }
    }
}
