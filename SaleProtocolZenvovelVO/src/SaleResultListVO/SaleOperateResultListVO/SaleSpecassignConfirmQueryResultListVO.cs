/*
 * Wraps the REC list of the directed allocation confirmation query reply. REC is never assigned
 * here, and ResultCollection returns the same list object without copying, so it may be null.
 */
using System.Collections.Generic;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO;

namespace SaleProtocol.Zenvovel.VO.SaleResultListVO.SaleOperateResultListVO
{
    public class SaleSpecassignConfirmQueryResultListVO
    {
        private List<SaleSpecassignConfirmQueryResultCollectionVO> REC;

        /// <summary>
        /// ResultCollection属性
        /// </summary>
        public List<SaleSpecassignConfirmQueryResultCollectionVO> ResultCollection
        {
            get { return REC; }
        }
    }
}
