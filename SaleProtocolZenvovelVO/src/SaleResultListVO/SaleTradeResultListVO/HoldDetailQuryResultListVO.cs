/*
 * Carries a list of HoldDetailResultCollectionVO rows, readable only through the ResultCollection
 * getter.
 */
using System.Collections.Generic;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO;


namespace SaleProtocol.Zenvovel.VO.SaleResultListVO.SaleTradeResultListVO
{
    public class HoldDetailQuryResultListVO
    {
        private List<HoldDetailResultCollectionVO> REC = null;
        /// <summary>
        /// The getter returns the REC list, not a copy; REC starts null, so callers get null until
        /// it is filled.
        /// </summary>
        public List<SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO.HoldDetailResultCollectionVO> ResultCollection
        {
            get
            {
                return this.REC;
            }
        }
    }
}
