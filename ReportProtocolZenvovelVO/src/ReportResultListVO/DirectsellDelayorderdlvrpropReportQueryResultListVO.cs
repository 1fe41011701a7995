/*
 * Wraps a delivery-delay report query result as one list. The getter returns the private REC
 * field, which has no initializer, so it stays null until something fills it.
 */
using System.Collections.Generic;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultListVO
{
    /// <summary>
    /// 直营交易递延提货商品查询返回的结果集合
    /// </summary>
    public class DirectsellDelayorderdlvrpropReportQueryResultListVO
    {
        /// <summary>
        /// 查询到的递延提货商品报表查询结果集合
        /// </summary>
        public List<DirectsellDelayorderdlvrpropReportQueryResultCollectionVO> DelayorderdlvrpropQueryList
        {
            get
            {
                // Returns the stored list reference itself, so changes a caller makes to it show
                // up here too.
                return this.REC;
            }
        }
        /// <summary>
        /// 查询到的递延提货商品报表查询结果集合
        /// </summary>
        private List<DirectsellDelayorderdlvrpropReportQueryResultCollectionVO> REC;
    }
}
