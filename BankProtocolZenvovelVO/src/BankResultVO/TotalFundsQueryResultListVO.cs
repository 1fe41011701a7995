/*
 * Wraps the per-funds-pool amounts returned by a user total funds query as the REC list, which
 * starts empty rather than null.
 */
using System.Collections.Generic;
using BankProtocol.Zenvovel.VO.BankInfoVO;

namespace BankProtocol.Zenvovel.VO.BankResultVO
{
    /// <summary>
    /// 用户总资金查询的返回列表
    /// </summary>
    public class TotalFundsQueryResultListVO
    {
        /// <summary>
        /// 各资金池的资金
        /// </summary>
        private List<TotalFundsInfo> REC = new List<TotalFundsInfo>();

        /// <summary>
        /// 各资金池的资金（REC）
        /// </summary>
        public List<TotalFundsInfo> TotalFundsInfoList
        {
            // Returns the stored list itself, so callers that modify it modify this object.
            get { return this.REC; }
        }
    }
}
