/*
 * Wraps the belonger entries of a belonger_query reply in a list that starts empty. The list is
 * exposed by reference, so callers can read or change its contents in place.
 */
using System.Collections.Generic;
using BankProtocol.Zenvovel.VO.BankInfoVO;

namespace BankProtocol.Zenvovel.VO.BankResultVO
{
    /// <summary>
    /// 资金所属人查询的返回列表
    /// </summary>
    public class BelongerQueryResultListVO
    {
        /// <summary>
        /// 所属人列表
        /// </summary>
        private List<BelongerManInfoVO> REC = new List<BelongerManInfoVO>();

        /// <summary>
        /// 所属人列表（REC）
        /// </summary>
        public List<BelongerManInfoVO> BelongerManInfoList
        {
            // Gives the live list, not a copy. It starts empty rather than null.
            get { return this.REC; }
        }
    }
}
