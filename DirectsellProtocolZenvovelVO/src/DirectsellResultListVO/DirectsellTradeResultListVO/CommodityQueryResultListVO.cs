/*
 * Holds the opening market quote rows as a list of CommodityResultCollectionVO that is reached
 * only through a getter.
 */
using System.Collections.Generic;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultListVO.DirectsellTradeResultListVO
{
    /// <summary>
    /// 开市行情查询结果VO集合
    /// </summary>
    public class CommodityQueryResultListVO
    {
        /// <summary>
        /// Null until assigned; nothing in this class fills or copies it.
        /// </summary>
        private List<CommodityResultCollectionVO> REC;

        /// <summary>
        /// 开市行情查询结果
        /// </summary>
        public List<CommodityResultCollectionVO> ResultCollection
        {
            get { return REC; }
        }
    }
}
