/*
 * Wraps the per-owner fund entries returned by a funds-pool fund query as the REC list, which
 * starts empty so the property never starts out null.
 */
using System.Collections.Generic;
using BankProtocol.Zenvovel.VO.BankInfoVO;

namespace BankProtocol.Zenvovel.VO.BankResultVO
{
    /// <summary>
    /// 资金池资金查询的返回列表
    /// </summary>
    public class FundspoolFundinfoQueryResultListVO
    {
        /// <summary>
        /// 各所属人的资金
        /// </summary>
        private List<FundspoolFundInfoVO> REC = new List<FundspoolFundInfoVO>();

        /// <summary>
        /// 各所属人的资金（REC）
        /// </summary>
        public List<FundspoolFundInfoVO> FundspoolFundInfoList
        {
            // Returns the stored list itself, not a copy, so changes made through it are changes
            // to this object.
            get { return this.REC; }
        }
    }
}
