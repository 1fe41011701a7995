/*
 * Carries one report query's result rows as a list of
 * TimebargainTradeDetailReportQueryResultCollectionVO behind a get-only property.
 */
using System.Collections.Generic;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultListVO
{
    /// <summary>
    /// 分时成交明细报表查询结果集VO
    /// </summary>
    public class TimebargainTradeDetailReportQueryResultListVO
    {
        /// <summary>
        /// 分时成交明细报表查询结果集合
        /// </summary>
        private List<TimebargainTradeDetailReportQueryResultCollectionVO> REC = null;

        /// <summary>
        /// 分时成交明细报表查询结果集合
        /// </summary>
        public List<TimebargainTradeDetailReportQueryResultCollectionVO> TimebargainTradeDetailReportQueryList
        {
            // Returns REC by reference, not a copy, so edits by one caller are seen by all; it is
            // null until REC is assigned, so check before iterating.
            get { return this.REC; }
        }
    }
}
