/*
 * Wraps a list of commodity delivery query result collections and exposes it through a read-only
 * property. No member of the class creates, fills or replaces the list.
 */
using System.Collections.Generic;
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;

using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultListVO
{
    /// <summary>
    /// 商品交割查询结果集合
    /// </summary>
    public class CommoditydeliveryReportQueryResultListVO
    {
        /// <summary>
        /// 商品交割查询结果集合
        /// </summary>
        private List<CommoditydeliveryReportQueryResultCollectionVO> REC;

        /// <summary>
        /// 商品交割查询结果集合
        /// </summary>
        public List<CommoditydeliveryReportQueryResultCollectionVO> CommoditydeliveryReportQueryList
        {
            get
            {
                // Returns the field's own list reference, not a copy, so callers that change the
                // list change this object's contents.
                return REC;
            }
        }
    }
}
