/*
 * Keeps the holding detail rows of a position detail query in one list that is accessed through
 * ResultCollection.
 */
using System.Collections.Generic;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultListVO.DirectsellTradeResultListVO
{
    /// <summary>
    /// 持仓明细查询结果VO集合
    /// </summary>
    public class HoldDetailQuryResultListVO
    {
	    /// <summary>
	    /// Null by default; the property exposes this very list, so it is shared, not copied.
	    /// </summary>
	    private List<HoldDetailResultCollectionVO> REC;

        /// <summary>
        /// 持仓明细查询结果
        /// </summary>
        public List<HoldDetailResultCollectionVO> ResultCollection
        {
            get { return REC; }
        }
    }
}
