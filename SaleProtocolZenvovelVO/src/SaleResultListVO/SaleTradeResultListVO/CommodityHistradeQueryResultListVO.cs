/*
 * Wraps a list of CommodityHistradeQueryResultCollectionVO rows that callers read through the
 * getter-only ResultCollection.
 */
using System.Collections.Generic;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO;


namespace SaleProtocol.Zenvovel.VO.SaleResultListVO.SaleTradeResultListVO
{
    public class CommodityHistradeQueryResultListVO
    {
        private List<CommodityHistradeQueryResultCollectionVO> REC = null;
        /// <summary>
        /// Hands back REC by reference, so edits through the returned list change this object; null
        /// until REC is set.
        /// </summary>
        public List<SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO.CommodityHistradeQueryResultCollectionVO> ResultCollection
        {
            get
            {
                return this.REC;
            }
        }
    }
}
