/*
 * Wraps the list of bill rows in a dlvr_match_bill reply. REC has no initializer, so
 * ResultCollection returns null until something fills the field. The response's ToString checks
 * for that case before it loops.
 */
using System.Collections.Generic;
using UtilCommon;

using CommunicateInterface.Zenvovel.VO.XmlVO;
using U = UtilCommon.StringUtil;

using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellDeliveryResultCollectionVO;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultListVO.DirectsellDeliveryResultListVO
{
    /// <summary>
    /// 仓单配对代替仓单查询返回结果记录集List容器VO
    /// </summary>
    public class DeliveryMatchBillQueryResultListVO
    {
        /// <summary>
        /// 具体记录VO的list容器
        /// </summary>
        private List<DeliveryMatchBillQueryResultCollectionVO> REC;

        /// <summary>
        /// 具体记录VO的list容器
        /// </summary>
        public List<DeliveryMatchBillQueryResultCollectionVO> ResultCollection
        {
            // The property returns the list itself, not a copy, so changes made by a caller affect
            // the stored rows.
            get { return REC; }
        }
    }
}
