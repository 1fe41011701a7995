/*
 * Holds the list of recommended-firm records. ResultCollection hands back the REC list object
 * directly, and because REC has no initializer it is null on a new instance.
 */
using System.Collections.Generic;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO;

namespace SaleProtocol.Zenvovel.VO.SaleResultListVO.SaleTradeResultListVO
{
    public class RecommendFirmQueryResultListVO
    {
        private List<RecommendFirmQueryResultCollectionVO> REC;
        /// <summary>
        /// ResultCollection属性
        /// </summary>
        public List<RecommendFirmQueryResultCollectionVO> ResultCollection
        {
            get { return REC; }
        }
    }
}
