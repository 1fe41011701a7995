/*
 * Holds a list of CommodityResultCollectionVO entries, exposed through ResultCollection with no
 * setter.
 */
using System.Collections.Generic;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO;


namespace SaleProtocol.Zenvovel.VO.SaleResultListVO.SaleTradeResultListVO
{
    public class CommodityQueryResultListVO
    {
        private List<CommodityResultCollectionVO> REC = null;
        /// <summary>
        /// Gives callers the REC list itself; since REC is initialised to null, an unfilled result
        /// yields null.
        /// </summary>
        public List<SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO.CommodityResultCollectionVO> ResultCollection
        {
            get
            {
                return this.REC;
            }
        }
    }
}
