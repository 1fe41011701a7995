/*
 * Collects the pledged delivery-bill rows of a query reply under the REC root, each row a
 * GageDeliveryBillCollectionVO.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BillProtocol.Zenvovel.VO.BillResultCollectionVO;

namespace BillProtocol.Zenvovel.VO.BillResultListVO
{
    /// <summary>
    /// 质押提货单查询时应答集合
    /// </summary>
    [XmlRoot("REC")]
    public class GageDeliveryBillQueryResultListVO
    {
        /// <summary>
        /// 质押提货单查询集合
        /// </summary>
        [XmlElement(Type = typeof(GageDeliveryBillCollectionVO))]
        List<GageDeliveryBillCollectionVO> REC;

        /// <summary>
        /// Returns the underlying list, not a copy, so edits through it change this object and it
        /// may be null.
        /// </summary>
        public List<GageDeliveryBillCollectionVO> GageDeliveryBillInfoList
        {
            get { return REC; }
        }
    }
}
