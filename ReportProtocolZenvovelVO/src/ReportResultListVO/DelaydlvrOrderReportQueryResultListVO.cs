/*
 * Holds a single list of row objects behind a read-only property.
 */
using System.Collections.Generic;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultListVO
{
    /// <summary>
    /// 交收申报统计结果集VO
    /// </summary>
    public class DelaydlvrOrderReportQueryResultListVO
    {
        /// <summary>
        /// 交收申报统计结果集合
        /// </summary>
        private List<DelaydlvrOrderReportResultCollectionVO> REC = null;

        /// <summary>
        /// 交收申报统计结果集合
        /// </summary>
        public List<DelaydlvrOrderReportResultCollectionVO> DelaydlvrOrderReportQueryList
        {
            // Gives back the field reference directly, so edits to the list are shared; the value
            // is null until the field is assigned.
            get { return this.REC; }
        }
    }
}
