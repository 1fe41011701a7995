/*
 * Wraps a single list of row objects reachable only through a getter.
 */
using System.Collections.Generic;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultListVO
{
    /// <summary>
    /// 每日汇总结果集VO
    /// </summary>
    public class FundssuminfoReportQueryResultListVO
    {
        /// <summary>
        /// 每日汇总结果集合
        /// </summary>
        private List<FundssuminfoReportQueryResultCollectionVO> REC = null;

        /// <summary>
        /// 每日汇总结果集合
        /// </summary>
        public List<FundssuminfoReportQueryResultCollectionVO> FundssuminfoReportQueryList
        {
            // Returns the field reference unchanged, so callers share the list and see null before
            // assignment.
            get { return this.REC; }
        }
    }
}
