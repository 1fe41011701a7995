/*
 * Wraps a BuySellPriceQtyVO list and hands out the field's own list, which stays null until
 * assigned.
 */
using System.Collections.Generic;
using System;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO
{
    [Serializable]
    public class BuySellPriceQtyListVO
    {
        private List<BuySellPriceQtyVO> BS;

        public List<BuySellPriceQtyVO> BuySellPriceQtyVOList { get { return this.BS; } }
    }
}
