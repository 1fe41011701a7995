/*
 * Wraps a delivery holdings detail query result as one list. The getter returns the private REC
 * field, which is null until filled, because it has no initializer.
 */
using System.Collections.Generic;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultListVO
{
    /// <summary>
    /// 直营交易提货持仓明细报表查询返回的结果集合
    /// </summary>
    public class DirectsellDlvrholddetailReportQueryResultListVO
    {
        /// <summary>
        /// 查询到的提货持仓明细查询结果集合
        /// </summary>
        public List<DirectsellDlvrholddetailReportQueryResultCollectionVO> DlvrholddetailReportQueryList
        {
            get
            {
                // Hands out the same list object each time, not a copy.
                return this.REC;
            }
        }
        /// <summary>
        /// 查询到的提货持仓明细查询结果集合
        /// </summary>
        private List<DirectsellDlvrholddetailReportQueryResultCollectionVO> REC;
    }
}
