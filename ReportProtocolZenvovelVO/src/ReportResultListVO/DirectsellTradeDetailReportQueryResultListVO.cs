/*
 * Holds one list of row objects reachable only through a getter with no setter.
 */
using System.Collections.Generic;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultListVO
{
    /// <summary>
    /// 协议交易成交明细查询结果集VO
    /// </summary>
    public class DirectsellTradeDetailReportQueryResultListVO
    {
        /// <summary>
        /// 协议交易成交明细查询结果集合
        /// </summary>
        private List<DirectsellTradeDetailReportQueryResultCollectionVO> REC = null;

        /// <summary>
        /// 协议交易成交明细查询结果集合
        /// </summary>
        public List<DirectsellTradeDetailReportQueryResultCollectionVO> TimebargainTradeDetailReportQueryList
        {
            // Returns the same list reference on every call, so changes made by one caller are
            // visible to others; null until assigned.
            get { return this.REC; }
        }
    }
}
