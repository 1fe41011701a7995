/*
 * Groups the node time records of a delivery phase time query into a single list that only a
 * getter exposes.
 */
using System.Collections.Generic;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellDeliveryResultCollectionVO;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultListVO.DirectsellDeliveryResultListVO
{
    /// <summary>
    /// 交易阶段时间查询结果VO集合
    /// </summary>
    public class DeliveryNodeTimeQueryResultListVO
    {
        /// <summary>
        /// Left null by this class, so reading ResultCollection before the list is filled yields
        /// null rather than an empty list.
        /// </summary>
        private List<DeliveryNodeTimeResultCollectionVO> REC;

        /// <summary>
        /// 交易阶段时间查询结果
        /// </summary>
        public List<DeliveryNodeTimeResultCollectionVO> ResultCollection
        {
            get { return REC; }
        }
    }
}
