/*
 * Holds the order delivery breed records as a list of OrderDeliveryPropResultCollectionVO behind a
 * getter-only property.
 */
using System.Collections.Generic;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellDeliveryResultCollectionVO;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultListVO.DirectsellDeliveryResultListVO
{
    /// <summary>
    /// 订货交收品种查询结果VO集合
    /// </summary>
    public class OrderDeliveryPropQueryResultListVO
    {
	    /// <summary>
	    /// No member here initializes it, so ResultCollection returns null until the list is
	    /// assigned.
	    /// </summary>
	    private List<OrderDeliveryPropResultCollectionVO> REC;

        /// <summary>
        /// 订货交收品种查询结果
        /// </summary>
        public List<OrderDeliveryPropResultCollectionVO> ResultCollection
        {
            get { return REC; }
        }
    }
}
