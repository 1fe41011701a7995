/*
 * Carries one report query's result rows as a list of
 * SaleCommoditydeliveryReportQueryResultCollectionVO behind a get-only property.
 */
using System.Collections.Generic;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultListVO
{
    /// <summary>
    /// 商品交收报表查询结果集VO
    /// </summary>
    public class SaleCommoditydeliveryReportQueryResultListVO
    {
        /// <summary>
        /// 商品交收报表查询结果集合
        /// </summary>
        private List<SaleCommoditydeliveryReportQueryResultCollectionVO> REC = null;

        /// <summary>
        /// 商品交收报表查询结果集合
        /// </summary>
        public List<SaleCommoditydeliveryReportQueryResultCollectionVO> SaleCommoditydeliveryReportQueryList
        {
            // Returns REC by reference, not a copy, so edits by one caller are seen by all; it is
            // null until REC is assigned, so check before iterating.
            get { return this.REC; }
        }
    }
}
