/*
 * Carries one report query's result rows as a list of SaleRecordQueryResultCollectionVO behind a
 * get-only property.
 */
using System.Collections.Generic;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultListVO
{
    /// <summary>
    /// 直供销售记录报表查询结果集VO
    /// </summary>
    public class SaleRecordQueryResultListVO
    {
        /// <summary>
        /// 直供销售记录报表查询结果集合
        /// </summary>
        private List<SaleRecordQueryResultCollectionVO> REC = null;

        /// <summary>
        /// 直供销售记录报表查询结果集合
        /// </summary>
        public List<SaleRecordQueryResultCollectionVO> SaleRecordQueryList
        {
            // Returns REC by reference, not a copy; it is null until REC is assigned, so callers
            // must check for null before iterating.
            get { return this.REC; }
        }
    }
}
