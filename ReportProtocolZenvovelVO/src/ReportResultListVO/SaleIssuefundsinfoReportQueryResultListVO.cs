/*
 * Carries one report query's result rows as a list of
 * SaleIssuefundsinfoReportQueryResultCollectionVO behind a get-only property.
 */
using System.Collections.Generic;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultListVO
{
    /// <summary>
    /// 现货交易资金信息报表查询结果集VO
    /// </summary>
    public class SaleIssuefundsinfoReportQueryResultListVO
    {
        /// <summary>
        /// 现货交易资金信息报表查询结果集合
        /// </summary>
        private List<SaleIssuefundsinfoReportQueryResultCollectionVO> REC = null;

        /// <summary>
        /// 现货交易资金信息报表查询结果集合
        /// </summary>
        public List<SaleIssuefundsinfoReportQueryResultCollectionVO> SaleIssuefundsinfoReportQueryList
        {
            // Returns REC by reference, not a copy, so edits by one caller are seen by all; it is
            // null until REC is assigned, so check before iterating.
            get { return this.REC; }
        }
    }
}
