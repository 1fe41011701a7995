/*
 * Wraps the REC list of the quote commodity query reply. ResultCollection returns the field's list
 * itself, without copying, and it is null until filled.
 */
using System.Collections.Generic;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO;

namespace SaleProtocol.Zenvovel.VO.SaleResultListVO.SaleTradeResultListVO
{
    /// <summary>
    /// 行情商品信息查询应答的商品列表
    /// </summary>
    public class ClientCommodityQueryResultListVO
    {
        private List<ClientCommodityResultCollectionVO> REC;

        public List<ClientCommodityResultCollectionVO> ResultCollection
        {
            get { return REC; }
        }
    }
}
