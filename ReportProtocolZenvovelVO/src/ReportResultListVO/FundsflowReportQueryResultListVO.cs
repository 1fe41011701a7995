/*
 * Holds one list of row objects behind a read-only property.
 */
using System.Collections.Generic;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultListVO
{
    /// <summary>
    /// 交易时段资金流水结果集VO
    /// </summary>
    public class FundsflowReportQueryResultListVO
    {
        /// <summary>
        /// 交易时段资金流水结果集合
        /// </summary>
        private List<FundsflowReportQueryResultCollectionVO> REC = null;

        /// <summary>
        /// 交易时段资金流水结果集合
        /// </summary>
        public List<FundsflowReportQueryResultCollectionVO> FundsflowReportQueryList
        {
            // Gives back the same list on each call, not a copy, and gives null until the field is
            // set.
            get { return this.REC; }
        }
    }
}
