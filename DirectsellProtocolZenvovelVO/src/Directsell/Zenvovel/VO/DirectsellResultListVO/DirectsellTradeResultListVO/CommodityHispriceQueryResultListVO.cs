/*
 * Wraps the list of daily closing price records that a historical price query returns.
 */
using System.Collections.Generic;
using Directsell.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;

namespace Directsell.Zenvovel.VO.DirectsellResultListVO.DirectsellTradeResultListVO
{
    public class CommodityHispriceQueryResultListVO
    {
        /// <summary>
        /// Never initialized or assigned in this class, so ResultCollection can be null;
        /// CommodityHispriceQueryResponseVO.ToString checks for this.
        /// </summary>
        private List<CommodityHispriceCollectionVO> REC;		//紧接消息返回包结构

        #region 返回-历史收盘价信息
        /// <summary>
        /// 返回紧接消息返回包结构
        /// </summary>
        public List<CommodityHispriceCollectionVO> ResultCollection
        {
            get { return REC; }
        }
        #endregion
    }
}
