/*
 * Collects the available warehouse receipt records of a receipt quantity query into one list with
 * a read-only accessor.
 */
using System.Collections.Generic;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellDeliveryResultCollectionVO;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultListVO.DirectsellDeliveryResultListVO
{
    /// <summary>
    /// 可用仓单查询结果VO集合
    /// </summary>
    public class GageBillQtyQueryResultListVO
    {
        /// <summary>
        /// Null unless something outside this class assigns it; the getter returns it unchanged.
        /// </summary>
        private List<GageBillQtyResultCollectionVO> REC;

        /// <summary>
        ///可用仓单查询结果
        /// </summary>
        public List<GageBillQtyResultCollectionVO> ResultCollection
        {
            get { return REC; }
        }
    }
}
