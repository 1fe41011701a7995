/*
 * Wraps the PendingQueryResultCollectionVO rows of one result, readable through ResultCollection.
 */
using System.Collections.Generic;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO;


namespace SaleProtocol.Zenvovel.VO.SaleResultListVO.SaleTradeResultListVO
{
    public class PendingQueryResultListVO
    {
        private List<PendingQueryResultCollectionVO> REC = null;
        /// <summary>
        /// Yields the list object held in REC, not a copy, and null while REC has not been
        /// assigned.
        /// </summary>
        public List<SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO.PendingQueryResultCollectionVO> ResultCollection
        {
            get
            {
                return this.REC;
            }
        }
    }
}
