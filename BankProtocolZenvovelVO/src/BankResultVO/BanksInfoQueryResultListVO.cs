/*
 * Wraps the bank entries of a banks_info_query reply in a list that is created empty with the
 * object. The list is exposed directly, so callers see and can change its contents.
 */
using System.Collections.Generic;
using BankProtocol.Zenvovel.VO.BankInfoVO;

namespace BankProtocol.Zenvovel.VO.BankResultVO
{
    /// <summary>
    /// 银行信息查询的返回列表
    /// </summary>
    public class BanksInfoQueryResultListVO
    {
        /// <summary>
        /// 银行列表
        /// </summary>
        private List<BankInfoVO.BankInfoVO> REC = new List<BankInfoVO.BankInfoVO>();

        /// <summary>
        /// 银行列表（REC）
        /// </summary>
        public List<BankInfoVO.BankInfoVO> BanksInfoList
        {
            // Returns the same List instance every time, never a copy. It is empty but not null
            // until entries are added.
            get { return this.REC; }
        }
    }
}
