/*
 * Keeps the TradeDetailResultCollectionVO rows of one result, exposed only through the
 * ResultCollection getter.
 */
using System.Collections.Generic;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO;


namespace SaleProtocol.Zenvovel.VO.SaleResultListVO.SaleTradeResultListVO
{
    public class TradeDetailQueryResultListVO
    {
        private List<TradeDetailResultCollectionVO> REC = null;
        /// <summary>
        /// Returns the same list as REC rather than a copy; callers get null until REC is filled.
        /// </summary>
        public List<SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO.TradeDetailResultCollectionVO> ResultCollection
        {
            get
            {
                return this.REC;
            }
        }
    }
}
