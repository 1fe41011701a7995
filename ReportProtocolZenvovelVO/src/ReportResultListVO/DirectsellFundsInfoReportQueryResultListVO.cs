/*
 * Wraps a funds information query result as one list. The getter,
 * TimebargainFundsInfoReportQueryList, returns the private REC field, which starts as null.
 */
using System.Collections.Generic;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultListVO
{
    /// <summary>
    /// 直营交易资金信息报表查询返回的结果集合VO
    /// </summary>
    public class DirectsellFundsInfoReportQueryResultListVO
    {
        /// <summary>
        /// 用来存放资金信息报表的查询结果的集合
        /// </summary>
        public List<DirectsellFundsInfoReportResultCollectionVO> TimebargainFundsInfoReportQueryList
        {
            get
            {
                // Returns the stored reference itself, so callers should check for null before
                // iterating.
                return this.REC;
            }
        }
        /// <summary>
        /// 用来存放资金信息报表的查询结果的集合
        /// </summary>
        private List<DirectsellFundsInfoReportResultCollectionVO> REC;
    }
}
