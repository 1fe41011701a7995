/*
 * Carries one report query's result rows as a list of
 * SaleCommoditytransferReportQueryResultCollectionVO behind a get-only property.
 */
using System.Collections.Generic;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultListVO
{
    /// <summary>
    /// 商品过户报表查询结果集VO
    /// </summary>
    public class SaleCommoditytransferReportQueryResultListVO
    {
        /// <summary>
        /// 商品过户报表查询结果集合
        /// </summary>
        private List<SaleCommoditytransferReportQueryResultCollectionVO> REC = null;

        /// <summary>
        /// 商品过户报表查询结果集合
        /// </summary>
        public List<SaleCommoditytransferReportQueryResultCollectionVO> SaleCommoditytransferReportQueryList
        {
            // Returns REC by reference, not a copy, so edits by one caller are seen by all; it is
            // null until REC is assigned, so check before iterating.
            get { return this.REC; }
        }
    }
}
