/*
 * Collects the delisting commodity query rows into a list of SellCommodityResultCollectionVO that
 * only a getter exposes.
 */
using System.Collections.Generic;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultListVO.DirectsellTradeResultListVO
{
    /// <summary>
    /// 商品摘牌查询结果VO集合
    /// </summary>
    public class SellCommodityQueryResultListVO
    {
        /// <summary>
        /// Left null by this class, so ResultCollection returns null rather than an empty list when
        /// nothing has assigned it.
        /// </summary>
        private List<SellCommodityResultCollectionVO> REC;

        /// <summary>
        /// 商品摘牌查询结果
        /// </summary>
        public List<SellCommodityResultCollectionVO> ResultCollection
        {
            get { return REC; }
        }
    }
}
