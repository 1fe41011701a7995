/*
 * Wraps the card type entries of a card_type_query reply in a list that is created empty. The list
 * itself is returned, so edits made through it change this object.
 */
using System.Collections.Generic;
using BankProtocol.Zenvovel.VO.BankInfoVO;

namespace BankProtocol.Zenvovel.VO.BankResultVO
{
    /// <summary>
    /// 证件类型查询的返回列表
    /// </summary>
    public class CardTypeQueryResultListVO
    {
        /// <summary>
        /// 证件类型列表
        /// </summary>
        private List<CardTypeInfoVO> REC = new List<CardTypeInfoVO>();

        /// <summary>
        /// 证件类型列表（REC）
        /// </summary>
        public List<CardTypeInfoVO> CardTypeInfoList
        {
            // Returns the same List each call. It is non-null and empty until entries are added.
            get { return this.REC; }
        }
    }
}
