/*
 * Wraps one list of row objects, exposed only through a getter with no setter.
 */
using System.Collections.Generic;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultListVO
{
    /// <summary>
    /// 商品过户统计结果集VO
    /// </summary>
    public class CommoditytransferReportQueryResultListVO
    {
        /// <summary>
        /// 商品过户统计结果集合
        /// </summary>
        private List<CommoditytransferReportQueryResultCollectionVO> REC = null;

        /// <summary>
        /// 商品过户统计结果集合
        /// </summary>
        public List<CommoditytransferReportQueryResultCollectionVO> CommoditytransferReportQueryList
        {
            // Returns the list itself, not a copy, so callers can change its contents; it stays
            // null until something assigns the field.
            get { return this.REC; }
        }
    }
}
