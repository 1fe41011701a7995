/*
 * Wraps a single list of row objects behind a read-only property.
 */
using System.Collections.Generic;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultListVO
{
    /// <summary>
    /// 交收持有明细结果集VO
    /// </summary>
    public class DlvrholddetailReportQueryResultListVO
    {
        /// <summary>
        /// 交收持有明细结果集合
        /// </summary>
        private List<DlvrholddetailReportQueryResultCollectionVO> REC = null;

        /// <summary>
        /// 交收持有明细结果集合
        /// </summary>
        public List<DlvrholddetailReportQueryResultCollectionVO> DlvrholddetailReportQueryList
        {
            // Returns the list itself rather than a copy, and returns null while the field is
            // unassigned.
            get { return this.REC; }
        }
    }
}
