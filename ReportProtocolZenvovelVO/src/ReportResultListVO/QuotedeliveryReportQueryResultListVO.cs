/*
 * Carries one report query's result rows as a list of QuotedeliveryReportQueryResultCollectionVO
 * behind a get-only property.
 */
using System.Collections.Generic;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultListVO
{
    /// <summary>
    /// 管理员商品交收统计结果集VO
    /// </summary>
    public class QuotedeliveryReportQueryResultListVO
    {
        /// <summary>
        /// 管理员商品交收统计结果集合
        /// </summary>
        private List<QuotedeliveryReportQueryResultCollectionVO> REC = null;

        /// <summary>
        /// 管理员商品交收统计结果集合
        /// </summary>
        public List<QuotedeliveryReportQueryResultCollectionVO> QuotedeliveryReportQueryList
        {
            // Returns REC by reference, not a copy, so callers share one list; it is null until
            // REC is assigned, so check before iterating.
            get { return this.REC; }
        }
    }
}
