/*
 * Reply container rooted at REC that holds delivery-bill rows as repeated DeliveryBillCollectionVO
 * elements without a wrapper.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BillProtocol.Zenvovel.VO.BillResultCollectionVO;

namespace BillProtocol.Zenvovel.VO.BillResultListVO
{
    /// <summary>
    /// 交割仓单查询时应答集合
    /// </summary>
    [XmlRoot("REC")]
    public class DeliveryBillQueryResultListVO
    {
        /// <summary>
        /// 交割仓单查询集合
        /// </summary>
        [XmlElement(Type = typeof(DeliveryBillCollectionVO))]
        List<DeliveryBillCollectionVO> REC;

        /// <summary>
        /// Exposes the same list the field holds, not a copy; it is null when nothing was filled
        /// in.
        /// </summary>
        public List<DeliveryBillCollectionVO> DeliveryBillInfoList
        {
            get { return REC; }
        }
    }
}
