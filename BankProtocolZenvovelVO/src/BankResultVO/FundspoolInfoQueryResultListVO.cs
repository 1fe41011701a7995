/*
 * Wraps the funds pools returned by a funds-pool query as the REC list, which starts as an empty
 * list rather than null.
 */
using System.Collections.Generic;
using BankProtocol.Zenvovel.VO.BankInfoVO;

namespace BankProtocol.Zenvovel.VO.BankResultVO
{
    /// <summary>
    /// 资金池查询的返回列表
    /// </summary>
    public class FundspoolInfoQueryResultListVO
    {
        /// <summary>
        /// 资金池列表
        /// </summary>
        private List<FundspoolInfoVO> REC = new List<FundspoolInfoVO>();

        /// <summary>
        /// 资金池列表（REC）
        /// </summary>
        public List<FundspoolInfoVO> FundspoolInfoList
        {
            // Returns the stored list itself, not a copy, so callers that modify it modify this
            // object.
            get { return this.REC; }
        }
    }
}
