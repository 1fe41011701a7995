/*
 * Wraps the signed bank cards returned by a signing information query as the REC list, which
 * starts empty rather than null.
 */
using System.Collections.Generic;
using BankProtocol.Zenvovel.VO.BankInfoVO;

namespace BankProtocol.Zenvovel.VO.BankResultVO
{
    /// <summary>
    /// 签约信息查询的返回列表
    /// </summary>
    public class RegestInfoQueryResultListVO
    {
        /// <summary>
        /// 已签约的银行卡
        /// </summary>
        private List<RegestInfoVO> REC = new List<RegestInfoVO>();

        /// <summary>
        /// 已签约的银行卡（REC）
        /// </summary>
        public List<RegestInfoVO> RegestInfoList
        {
            // Returns the stored list itself, not a copy, so callers that edit it edit this
            // object.
            get { return this.REC; }
        }
    }
}
