/*
 * Keeps the CommodityHistradedetailQueryResultCollectionVO rows of one result and exposes them
 * read-only via ResultCollection.
 */
using System.Collections.Generic;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO;


namespace SaleProtocol.Zenvovel.VO.SaleResultListVO.SaleTradeResultListVO
{
    public class CommodityHistradedetailQueryResultListVO
    {
        private List<CommodityHistradedetailQueryResultCollectionVO> REC = null;
        /// <summary>
        /// Returns the same list object as REC, not a copy, and null while REC remains unassigned.
        /// </summary>
        public List<SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO.CommodityHistradedetailQueryResultCollectionVO> ResultCollection
        {
            get
            {
                return this.REC;
            }
        }
    }
}
