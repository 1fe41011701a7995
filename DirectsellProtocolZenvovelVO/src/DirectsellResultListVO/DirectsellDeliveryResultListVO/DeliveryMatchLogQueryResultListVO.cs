/*
 * Wraps the log entries of a dlvr_match_log reply. REC starts as null because it has no
 * initializer. The log response's ToString checks for null before iterating and prints nothing
 * when it is null.
 */
using System.Collections.Generic;
using UtilCommon;

using CommunicateInterface.Zenvovel.VO.XmlVO;
using U = UtilCommon.StringUtil;

using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellDeliveryResultCollectionVO;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultListVO.DirectsellDeliveryResultListVO
{
    /// <summary>
    /// 配对日志查询返回结果记录集List容器VO
    /// </summary>
    public class DeliveryMatchLogQueryResultListVO
    {
        /// <summary>
        /// 具体记录VO的list容器
        /// </summary>
        private List<DeliveryMatchLogQueryResultCollectionVO> REC;

        /// <summary>
        /// 具体记录VO的list容器
        /// </summary>
        public List<DeliveryMatchLogQueryResultCollectionVO> ResultCollection
        {
            // The list instance is returned directly, so callers share it.
            get { return REC; }
        }
    }
}
