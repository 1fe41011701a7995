/*
 * Keeps the delivery order query rows, one DeliveryOrderQueryResultCollectionVO per entry, in a
 * list that only a getter exposes.
 */
using System.Collections.Generic;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellDeliveryResultCollectionVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultVO.DirectsellDeliveryResultVO;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultListVO.DirectsellDeliveryResultListVO
{
    /// <summary>
    /// 交易委托查询结果VO集合
    /// </summary>
    public class DeliveryOrderQueryResultListVO
    {
        /// <summary>
        /// Null by default; since the property returns the list itself rather than a copy, callers
        /// share the stored entries and can modify them.
        /// </summary>
        private List<DeliveryOrderQueryResultCollectionVO> REC;

        /// <summary>
        /// 交易委托查询结果
        /// </summary>
        public List<DeliveryOrderQueryResultCollectionVO> ResultCollection
        {
            get { return REC; }
        }
    }
}
