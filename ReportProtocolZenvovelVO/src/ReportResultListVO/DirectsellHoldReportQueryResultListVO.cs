/*
 * Holds a single list of row objects behind a read-only property.
 */
using System.Collections.Generic;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultListVO
{
    /// <summary>
    /// 协议交易持仓汇总查询结果集VO
    /// </summary>
    public class DirectsellHoldReportQueryResultListVO
    {
        /// <summary>
        /// 协议交易持仓汇总查询结果集合
        /// </summary>
        private List<DirectsellHoldResultCollectionVO> REC = null;

        /// <summary>
        /// 协议交易持仓汇总查询结果集合
        /// </summary>
        public List<DirectsellHoldResultCollectionVO> DirectsellHoldReportQueryList
        {
            // Returns the field as is, so the list is shared with callers and is null until the
            // field is set.
            get { return this.REC; }
        }
    }
}
