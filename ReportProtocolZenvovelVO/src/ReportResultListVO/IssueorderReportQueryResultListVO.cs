/*
 * Carries one report query's result rows as a list of IssueorderReportQueryResultCollectionVO
 * behind a get-only property.
 */
using System.Collections.Generic;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultListVO
{
    /// <summary>
    /// 发行委托统计结果集VO
    /// </summary>
    public class IssueorderReportQueryResultListVO
    {
        /// <summary>
        /// 发行委托统计结果集合
        /// </summary>
        private List<IssueorderReportQueryResultCollectionVO> REC = null;

        /// <summary>
        /// 发行委托统计结果集合
        /// </summary>
        public List<IssueorderReportQueryResultCollectionVO> IssueorderReportQueryList
        {
            // Returns REC by reference, not a copy; it is null until REC is assigned, so a null
            // check must come before iterating.
            get { return this.REC; }
        }
    }
}
