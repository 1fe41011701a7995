/*
 * Wraps the entry list that InitialCommodityQueryResponseVO.ToString walks. The class exposes REC
 * only through a getter and never creates it itself.
 */
using System.Collections.Generic;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO;

namespace SaleProtocol.Zenvovel.VO.SaleResultListVO.SaleTradeResultListVO
{
    public class InitialCommodityQueryResultListVO
    {
        private List<InitialCommodityResultCollectionVO> REC;

        public List<InitialCommodityResultCollectionVO> ResultCollection
        {
            get { return REC; }
        }
    }
}
