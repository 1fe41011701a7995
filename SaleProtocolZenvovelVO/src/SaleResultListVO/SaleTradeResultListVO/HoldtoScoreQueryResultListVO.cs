/*
 * Wraps the REC list of the stock-to-points application query reply. ResultCollection hands back
 * the same list object, which is null until filled.
 */
using System.Collections.Generic;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO;

namespace SaleProtocol.Zenvovel.VO.SaleResultListVO.SaleTradeResultListVO
{
    public class HoldtoScoreQueryResultListVO
    {
        private List<HoldtoScoreQueryResultCollectionVO> REC;

        /// <summary>
        /// ResultCollection属性
        /// </summary>
        public List<HoldtoScoreQueryResultCollectionVO> ResultCollection
        {
            get { return REC; }
        }
    }
}
