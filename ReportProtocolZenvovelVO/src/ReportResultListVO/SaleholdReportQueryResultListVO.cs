/*
 * Carries one report query's result rows as a list of SaleholdReportQueryResultCollectionVO behind
 * a get-only property.
 */
using System.Collections.Generic;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultListVO
{
    /// <summary>
    /// 现货交易持仓情况报表查询结果集VO
    /// </summary>
    public class SaleholdReportQueryResultListVO
    {
        /// <summary>
        /// 现货交易持仓情况报表查询结果集合
        /// </summary>
        private List<SaleholdReportQueryResultCollectionVO> REC = null;

        /// <summary>
        /// 现货交易持仓情况报表查询结果集合
        /// </summary>
        public List<SaleholdReportQueryResultCollectionVO> SaleholdReportQueryList
        {
            // Returns REC by reference, not a copy, so callers share one list; it is null until
            // REC is assigned, so check before iterating.
            get { return this.REC; }
        }
    }
}
