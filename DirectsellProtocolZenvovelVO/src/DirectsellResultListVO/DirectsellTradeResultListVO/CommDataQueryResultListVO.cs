/*
 * Wraps the trade market data rows from a commodity data query in a list exposed through
 * ResultCollection.
 */
using System.Collections.Generic;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultListVO.DirectsellTradeResultListVO
{
    /// <summary>
    /// 交易行情查询结果VO集合
    /// </summary>
    public class CommDataQueryResultListVO
    {
        /// <summary>
        /// Null by default; the getter returns this reference directly, so changes made through it
        /// are seen by every holder of the VO.
        /// </summary>
        private List<CommDataResultCollectionVO> REC;

        /// <summary>
        /// 交易行情查询结果
        /// </summary>
        public List<CommDataResultCollectionVO> ResultCollection
        {
            get { return REC; }
        }
    }
}
