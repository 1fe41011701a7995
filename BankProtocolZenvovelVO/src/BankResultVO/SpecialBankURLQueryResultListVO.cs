/*
 * Wraps the banks returned by a special bank address query as the REC list, which starts as an
 * empty list instead of null.
 */
using System.Collections.Generic;
using BankProtocol.Zenvovel.VO.BankInfoVO;

namespace BankProtocol.Zenvovel.VO.BankResultVO
{
    /// <summary>
    /// 特约银行网址查询的返回列表
    /// </summary>
    public class SpecialBankURLQueryResultListVO
    {
        /// <summary>
        /// 特约银行列表
        /// </summary>
        private List<SpecialBankInfoVO> REC = new List<SpecialBankInfoVO>();

        /// <summary>
        /// 特约银行列表（REC）
        /// </summary>
        public List<SpecialBankInfoVO> SpecialBanksInfoList
        {
            // Returns the stored list itself, not a copy, so changes made through it change this
            // object.
            get { return this.REC; }
        }
    }
}
