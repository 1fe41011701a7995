/*
 * Carries one report query's result rows as a list of
 * QuotetradedetailReportQueryResultCollectionVO behind a get-only property.
 */
using System.Collections.Generic;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultListVO
{
    /// <summary>
    /// 现货交易成交报表查询结果集VO
    /// </summary>
    public class QuotetradedetailReportQueryResultListVO
    {
        /// <summary>
        /// 现货交易成交报表查询结果集合
        /// </summary>
        private List<QuotetradedetailReportQueryResultCollectionVO> REC = null;

        /// <summary>
        /// 现货交易成交报表查询结果集合
        /// </summary>
        public List<QuotetradedetailReportQueryResultCollectionVO> QuotetradedetailReportQueryList
        {
            // Returns REC by reference, not a copy, so callers share one list; it is null until
            // REC is assigned, so check before iterating over it.
            get { return this.REC; }
        }
    }
}
