/*
 * Wraps one list of row objects, exposed only through a getter.
 */
using System.Collections.Generic;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultListVO
{
    /// <summary>
    /// 协议交易委托单查询结果集VO
    /// </summary>
    public class DirectsellOrderReportQueryResultListVO
    {
        /// <summary>
        /// 协议交易委托单查询结果集合
        /// </summary>
        private List<DirectsellOrderReportQueryResultCollectionVO> REC = null;

        /// <summary>
        /// 协议交易委托单查询结果集合
        /// </summary>
        public List<DirectsellOrderReportQueryResultCollectionVO> TimebargainOrderReportQueryList
        {
            // Gives the stored list instance, not a copy; its starting value is null, so callers
            // should check before indexing.
            get { return this.REC; }
        }
    }
}
