/*
 * Wraps the REC list of address records from the delivery address query reply. ResultCollection
 * returns the same list without copying, so it may be null.
 */
using System.Collections.Generic;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO;

namespace SaleProtocol.Zenvovel.VO.SaleResultListVO.SaleTradeResultListVO
{
    public class PersonalDeliveryAddressQueryResultListVO
    {
        private List<PersonalDeliveryAddressQueryResultlistCollectionVO> REC;

        /// <summary>
        /// ResultCollection属性
        /// </summary>
        public List<PersonalDeliveryAddressQueryResultlistCollectionVO> ResultCollection
        {
            get { return REC; }
        }
    }
}
