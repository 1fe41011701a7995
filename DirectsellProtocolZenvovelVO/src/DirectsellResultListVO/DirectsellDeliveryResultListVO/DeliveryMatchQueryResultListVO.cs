/*
 * Wraps the match rows of a dlvr_matchdispose reply. REC has no initializer and stays null until
 * it is filled. The match response guards against that null before looping over the rows.
 */
using System.Collections.Generic;
using UtilCommon;

using CommunicateInterface.Zenvovel.VO.XmlVO;
using U = UtilCommon.StringUtil;

using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellDeliveryResultCollectionVO;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultListVO.DirectsellDeliveryResultListVO
{
    /// <summary>
    /// 配对查询返回结果记录集List容器VO
    /// </summary>
    public class DeliveryMatchQueryResultListVO
    {
        /// <summary>
        /// 具体记录VO的list容器
        /// </summary>
        private List<DeliveryMatchQueryResultCollectionVO> REC;

        /// <summary>
        /// 具体记录VO的list容器
        /// </summary>
        public List<DeliveryMatchQueryResultCollectionVO> ResultCollection
        {
            // Returns the stored list itself, so callers share that instance.
            get { return REC; }
        }
    }
}
