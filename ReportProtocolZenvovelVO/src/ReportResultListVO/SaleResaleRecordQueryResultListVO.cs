/*
 * Carries one report query's result rows as a list of SaleResaleRecordQueryResultCollectionVO
 * behind a get-only property.
 */
using System.Collections.Generic;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultListVO
{
    /// <summary>
    /// 直供转售记录报表查询结果集VO
    /// </summary>
    public class SaleResaleRecordQueryResultListVO
    {
        /// <summary>
        /// 直供转售记录报表查询结果集合
        /// </summary>
        private List<SaleResaleRecordQueryResultCollectionVO> REC = null;

        /// <summary>
        /// 直供转售记录报表查询结果集合
        /// </summary>
        public List<SaleResaleRecordQueryResultCollectionVO> SaleResaleRecordQueryList
        {
            // Returns REC by reference, not a copy, so callers share one list; it is null until
            // REC is assigned, so check before iterating.
            get { return this.REC; }
        }
    }
}
