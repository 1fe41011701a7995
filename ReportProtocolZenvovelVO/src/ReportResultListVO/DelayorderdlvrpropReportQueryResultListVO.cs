/*
 * Wraps one list of row objects that can be read but not replaced through its property.
 */
using System.Collections.Generic;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultListVO
{
    /// <summary>
    /// 交收申报合计统计结果集VO
    /// </summary>
    public class DelayorderdlvrpropReportQueryResultListVO
    {
        /// <summary>
        /// 交收申报合计统计结果集合
        /// </summary>
        private List<DelayorderdlvrpropReportQueryResultCollectionVO> REC = null;

        /// <summary>
        /// 交收申报合计统计结果集合
        /// </summary>
        public List<DelayorderdlvrpropReportQueryResultCollectionVO> DelayorderdlvrpropQueryList
        {
            // The getter returns the same list instance each time and returns null while the field
            // is unassigned.
            get { return this.REC; }
        }
    }
}
