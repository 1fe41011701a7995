/*
 * Wraps the breed property result collections from a delivery breed query in one list behind a
 * getter-only property.
 */
using System.Collections.Generic;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellDeliveryResultCollectionVO;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultListVO.DirectsellDeliveryResultListVO
{
    /// <summary>
    /// 交收品种查询结果VO集合
    /// </summary>
    public class BreedPropQueryResultListVO
    {
        /// <summary>
        /// Starts as null and no member here assigns it, so callers must check ResultCollection for
        /// null before iterating.
        /// </summary>
        private List<BreedPropResultCollectionVO> REC;

        /// <summary>
        /// 交收品种查询结果
        /// </summary>
        public List<BreedPropResultCollectionVO> ResultCollection
        {
            get { return REC; }
        }
    }
}
