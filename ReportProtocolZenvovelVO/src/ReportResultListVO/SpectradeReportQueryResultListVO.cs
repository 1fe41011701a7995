/*
 * Carries one report query's result rows as a list of SpectradeReportQueryResultCollectionVO
 * behind a get-only property.
 */
using System.Collections.Generic;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultListVO
{
    /// <summary>
    /// 定卖成交报表查询结果集VO
    /// </summary>
    public class SpectradeReportQueryResultListVO
    {
        /// <summary>
        /// 定卖成交报表查询结果集合
        /// </summary>
        private List<SpectradeReportQueryResultCollectionVO> REC = null;

        /// <summary>
        /// 定卖成交报表查询结果集合
        /// </summary>
        public List<SpectradeReportQueryResultCollectionVO> SpectradeReportQueryList
        {
            // Returns REC by reference, not a copy; it is null until REC is assigned, so callers
            // must check for null before iterating.
            get { return this.REC; }
        }
    }
}
