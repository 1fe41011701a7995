/*
 * Carries one report query's result rows as a list of ReactDeliveryReportQueryResultCollectionVO
 * behind a get-only property.
 */
using System.Collections.Generic;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultListVO
{
    /// <summary>
    /// 执行交割查询结果集VO
    /// </summary>
    public class ReactDeliveryReportQueryResultListVO
    {
        /// <summary>
        /// 执行交割查询结果集合
        /// </summary>
        private List<ReactDeliveryReportQueryResultCollectionVO> REC = null;

        /// <summary>
        /// 执行交割查询结果集合
        /// </summary>
        public List<ReactDeliveryReportQueryResultCollectionVO> ReactDeliveryReportQueryList
        {
            // Returns REC by reference, not a copy, so callers share one list; it is null until
            // REC is assigned, so check before iterating.
            get { return this.REC; }
        }
    }
}
