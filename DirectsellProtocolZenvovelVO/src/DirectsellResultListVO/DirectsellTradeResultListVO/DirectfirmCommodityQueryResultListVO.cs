/*
 * Collects the tradable commodity rows of an open market commodity query into a list, exposed
 * read-only by reference.
 */
using System.Collections.Generic;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultListVO.DirectsellTradeResultListVO
{
    /// <summary>
    /// 开市交易商品查询结果VO集合
    /// </summary>
    public class DirectfirmCommodityQueryResultListVO
    {
        /// <summary>
        /// Nothing here assigns it, so it reads as null, and iterating ResultCollection without a
        /// null check throws NullReferenceException in that state.
        /// </summary>
        private List<DirectfirmCommodityResultCollectionVO> REC;

        /// <summary>
        /// 开市交易商品查询结果
        /// </summary>
        public List<DirectfirmCommodityResultCollectionVO> ResultCollection
        {
            get { return REC; }
        }
    }
}
