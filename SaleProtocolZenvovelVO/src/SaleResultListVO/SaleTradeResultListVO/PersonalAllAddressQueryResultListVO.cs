/*
 * Wraps the REC list of area records from the all-areas query reply. ResultCollection returns that
 * list itself, uncopied, and it is null until filled.
 */
using System.Collections.Generic;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO;

namespace SaleProtocol.Zenvovel.VO.SaleResultListVO.SaleTradeResultListVO
{
    public class PersonalAllAddressQueryResultListVO
    {
        private List<PersonalAllAddressQueryResultCollectionVO> REC;

        /// <summary>
        /// ResultCollection属性
        /// </summary>
        public List<PersonalAllAddressQueryResultCollectionVO> ResultCollection
        {
            get { return REC; }
        }
    }
}
