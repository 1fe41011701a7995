/*
 * Wraps a single list of row objects, exposed only through a getter.
 */
using System.Collections.Generic;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultListVO
{
    /// <summary>
    /// 交易日流水明细结果集VO
    /// </summary>
    public class FundsdetailinfoReportQueryResultListVO
    {
        /// <summary>
        /// 交易日流水明细结果集合
        /// </summary>
        private List<FundsdetailinfoReportQueryResultCollectionVO> REC = null;

        /// <summary>
        /// 交易日流水明细结果集合
        /// </summary>
        public List<FundsdetailinfoReportQueryResultCollectionVO> FundsdetailinfoReportQueryList
        {
            // Returns the stored list instance directly; the field starts as null, so callers
            // should check it first.
            get { return this.REC; }
        }
    }
}
