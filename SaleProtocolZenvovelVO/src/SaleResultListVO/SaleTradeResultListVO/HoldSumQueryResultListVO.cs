/*
 * Keeps the HoldSumResultCollectionVO rows of one result and offers them read-only via
 * ResultCollection.
 */
using System.Collections.Generic;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO;


namespace SaleProtocol.Zenvovel.VO.SaleResultListVO.SaleTradeResultListVO
{
    public class HoldSumQueryResultListVO
    {
        private List<HoldSumResultCollectionVO> REC = null;
        /// <summary>
        /// Hands out REC itself, so changes through it show here; it is null until REC is assigned.
        /// </summary>
        public List<SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO.HoldSumResultCollectionVO> ResultCollection
        {
            get
            {
                return this.REC;
            }
        }
    }
}
