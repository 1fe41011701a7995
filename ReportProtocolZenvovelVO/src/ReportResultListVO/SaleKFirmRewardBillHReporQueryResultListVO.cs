/*
 * Wraps the list of report rows behind a getter-only property.
 */
using System.Collections.Generic;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultListVO
{
    /// <summary>
    /// 交易商历史奖励欠款报表结果集VO
    /// </summary>
    public class SaleKFirmRewardBillHReporQueryResultListVO
    {
        /// <summary>
        /// REC starts null, which is why the response ToString checks it before looping. There, a
        /// null list prints a message, while an empty list prints nothing.
        /// </summary>
        private List<SaleKFirmRewardBillHReporQueryResultCollectionVO> REC = null;


        /// <summary>
        /// 交易商历史奖励欠款报表结果集VO
        /// </summary>
        public List<SaleKFirmRewardBillHReporQueryResultCollectionVO> SaleKFirmRewardBillHReporQueryList
        {
            get { return this.REC; }
        }
    }
}
