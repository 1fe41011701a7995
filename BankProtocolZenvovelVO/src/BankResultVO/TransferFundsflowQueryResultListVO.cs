/*
 * Wraps the records returned by a funds transfer record query as the REC list, which starts as an
 * empty list instead of null.
 */
using System.Collections.Generic;
using BankProtocol.Zenvovel.VO.BankInfoVO;

namespace BankProtocol.Zenvovel.VO.BankResultVO
{
    /// <summary>
    /// 资金划转记录查询的返回列表
    /// </summary>
    public class TransferFundsflowQueryResultListVO
    {
        /// <summary>
        /// 资金划转记录
        /// </summary>
        private List<TransferFundsRecordInfoVO> REC = new List<TransferFundsRecordInfoVO>();

        /// <summary>
        /// 资金划转记录（REC）
        /// </summary>
        public List<TransferFundsRecordInfoVO> TransferFundsRecordList
        {
            // Returns the stored list itself, not a copy, so changes made through it are changes
            // to this object.
            get { return this.REC; }
        }
    }
}
