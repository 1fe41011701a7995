/*
 * Wraps the records returned by an in/out funds record query as the REC list, which starts as an
 * empty list instead of null.
 */
using System.Collections.Generic;
using BankProtocol.Zenvovel.VO.BankInfoVO;

namespace BankProtocol.Zenvovel.VO.BankResultVO
{
    /// <summary>
    /// 出入金记录查询的返回列表
    /// </summary>
    public class InoutFundsflowQueryResultListVO
    {
        /// <summary>
        /// 出入金记录
        /// </summary>
        private List<InoutFundsRecordInfoVO> REC = new List<InoutFundsRecordInfoVO>();

        /// <summary>
        /// 出入金记录（REC）
        /// </summary>
        public List<InoutFundsRecordInfoVO> InoutFundsflowList
        {
            // Returns the stored list itself, not a copy, so callers that edit it edit this
            // object.
            get { return this.REC; }
        }
    }
}
