/*
 * Wraps the list of report rows behind a getter-only property.
 */
using System.Collections.Generic;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultListVO
{
    /// <summary>
    /// 交易商申请定金配售确认报表结果集VO
    /// </summary>
    public class SaleRationReportQueryResultListVO
    {
        /// <summary>
        /// REC starts null, so the response ToString checks it before looping. A null list prints a
        /// message there, while an empty list prints nothing.
        /// </summary>
        private List<SaleRationReportQueryResultCollectionVO> REC = null;


        /// <summary>
        /// 交易商申请定金配售确认报表结果集VO
        /// </summary>
        public List<SaleRationReportQueryResultCollectionVO> SaleRationReportQueryQueryList
        {
            get { return this.REC; }
        }
    }
}
