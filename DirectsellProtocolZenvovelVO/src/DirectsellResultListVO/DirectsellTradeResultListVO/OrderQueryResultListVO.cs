/*
 * Holds the order query rows as a list of OrderResultCollectionVO, which ResultCollection returns
 * as is.
 */
using System.Collections.Generic;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultListVO.DirectsellTradeResultListVO
{
    /// <summary>
    /// 委托查询结果VO集合
    /// </summary>
    public class OrderQueryResultListVO
    {
	    /// <summary>
	    /// Null until assigned; callers get the stored reference, so mutating the list alters this
	    /// VO.
	    /// </summary>
	    private List<OrderResultCollectionVO> REC;

        /// <summary>
        /// 委托查询结果
        /// </summary>
        public List<OrderResultCollectionVO> ResultCollection
        {
            get { return REC; }
        }
    }
}
