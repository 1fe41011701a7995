/*
 * Holds a list of OrderResultCollectionVO entries behind the getter-only ResultCollection
 * property.
 */
using System.Collections.Generic;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO;


namespace SaleProtocol.Zenvovel.VO.SaleResultListVO.SaleTradeResultListVO
{
    public class OrderQueryResultListVO
    {
        private List<OrderResultCollectionVO> REC = null;
        /// <summary>
        /// Returns the REC list by reference; an unfilled result gives null because REC is
        /// initialised to null.
        /// </summary>
        public List<SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO.OrderResultCollectionVO> ResultCollection
        {
            get
            {
                return this.REC;
            }
        }
    }
}
