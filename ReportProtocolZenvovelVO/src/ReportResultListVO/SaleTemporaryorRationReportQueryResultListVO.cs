/*
 * Wraps the list of report rows behind a getter-only property.
 */
using System.Collections.Generic;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultListVO
{
    /// <summary>
    /// 交易商定金配售明细报表结果序列
    /// </summary>
    public class SaleTemporaryorRationReportQueryResultListVO
    {
        /// <summary>
        /// REC starts null, so the response ToString checks it before looping. A null list prints a
        /// message there, while an empty list prints nothing.
        /// </summary>
        private List<SaleTemporaryorRationReportQueryResultCollectionVO> REC = null;


        /// <summary>
        /// 交易商定金配售明细报表结果集VO
        /// </summary>
        public List<SaleTemporaryorRationReportQueryResultCollectionVO> SaleTemporaryorRationReportReporQueryList
        {
            get { return this.REC; }
        }
    }
}
