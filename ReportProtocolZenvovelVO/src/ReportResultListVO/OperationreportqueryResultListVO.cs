/*
 * Carries one report query's result rows as a list of OperationreportqueryCollectionVO behind a
 * get-only property.
 */
using System.Collections.Generic;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultListVO
{
    /// <summary>
    /// 运营报表统计结果集VO
    /// </summary>
    public class OperationreportqueryResultListVO
    {
        /// <summary>
        /// 运营报表统计结果集合
        /// </summary>
        private List<OperationreportqueryCollectionVO> REC = null;

        /// <summary>
        /// 运营报表统计结果集合
        /// </summary>
        public List<OperationreportqueryCollectionVO> OperationreportQueryList
        {
            // Returns REC by reference, not a copy; it is null until REC is assigned, so callers
            // must check for null before iterating.
            get { return this.REC; }
        }
    }
}
