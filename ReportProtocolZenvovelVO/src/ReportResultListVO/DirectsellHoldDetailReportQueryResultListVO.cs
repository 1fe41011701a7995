/*
 * Wraps one list of row objects behind a property that has a getter only.
 */
using System.Collections.Generic;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultListVO
{
    /// <summary>
    /// 协议交易持仓明细查询结果集VO
    /// </summary>
    public class DirectsellHoldDetailReportQueryResultListVO
    {
        /// <summary>
        /// 协议交易持仓明细查询结果集合
        /// </summary>
        private List<DirectsellHoldDetailReportQueryResultCollectionVO> REC = null;

        /// <summary>
        /// 协议交易持仓明细查询结果集合
        /// </summary>
        public List<DirectsellHoldDetailReportQueryResultCollectionVO> DirectsellHoldDetailReportQueryList
        {
            // Hands back the list reference itself; callers must handle null, which is the initial
            // value of the field.
            get { return this.REC; }
        }
    }
}
