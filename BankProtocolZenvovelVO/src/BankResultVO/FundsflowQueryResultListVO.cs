/*
 * Wraps the records returned by a funds-flow query as the REC list, which starts as an empty list
 * rather than null.
 */
using System.Collections.Generic;
using BankProtocol.Zenvovel.VO.BankInfoVO;

namespace BankProtocol.Zenvovel.VO.BankResultVO
{
    /// <summary>
    /// 资金流水查询的返回列表
    /// </summary>
    public class FundsflowQueryResultListVO
    {
        /// <summary>
        /// 资金流水
        /// </summary>
        private List<FundsflowInfoVO> REC = new List<FundsflowInfoVO>();

        /// <summary>
        /// 资金流水（REC）
        /// </summary>
        public List<FundsflowInfoVO> FundsflowQueryList
        {
            // Returns the stored list itself, not a copy, so adding or removing items through it
            // changes this object.
            get { return this.REC; }
        }
    }
}
