/*
 * Carries one report query's result rows as a list of TimebargainFundsInfoReportResultCollectionVO
 * behind a get-only property.
 */
using System.Collections.Generic;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultListVO
{
    /// <summary>
    /// 分时资金信息报表查询结果集VO
    /// </summary>
    public class TimebargainFundsInfoReportQueryResultListVO
    {
        /// <summary>
        /// 分时资金信息报表查询结果集合
        /// </summary>
        private List<TimebargainFundsInfoReportResultCollectionVO> REC = null;

        /// <summary>
        /// 分时资金信息报表查询结果集合
        /// </summary>
        public List<TimebargainFundsInfoReportResultCollectionVO> TimebargainFundsInfoReportQueryList
        {
            // Returns REC by reference, not a copy, so callers share one list; it is null until
            // REC is assigned, so check before iterating over it.
            get { return this.REC; }
        }
    }
}
