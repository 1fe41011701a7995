/*
 * Wraps the position summary rows, one HoldSumResultCollectionVO each, in a list behind a
 * getter-only property.
 */
using System.Collections.Generic;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultListVO.DirectsellTradeResultListVO
{
    /// <summary>
    /// 持仓概况查询结果VO集合
    /// </summary>
    public class HoldSumQueryResultListVO
    {
        /// <summary>
        /// No constructor or setter assigns it, so it stays null until filled from outside the
        /// class.
        /// </summary>
        private List<HoldSumResultCollectionVO> REC;

        /// <summary>
        /// 持仓概况查询结果
        /// </summary>
        public List<HoldSumResultCollectionVO> ResultCollection
        {
            get { return REC; }
        }
    }
}
