/*
 * Wraps the list of report rows behind a getter-only property.
 */
using System.Collections.Generic;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultListVO
{
    /// <summary>
    /// 交易商定金待配售确认报表结果序列
    /// </summary>
    public class SaletoBeRationedReportQueryResultListVO
    {
        /// <summary>
        /// REC starts null, so the response ToString checks it before looping. A null list prints a
        /// message there, while an empty list prints nothing.
        /// </summary>
        private List<SaletoBeRationedReportQueryResultCollectionVO> REC = null;


        /// <summary>
        /// 交易商定金待配售确认报表结果集VO
        /// </summary>
        public List<SaletoBeRationedReportQueryResultCollectionVO> SaletoBeRationedReportQueryList
        {
            get { return this.REC; }
        }
    }
}
