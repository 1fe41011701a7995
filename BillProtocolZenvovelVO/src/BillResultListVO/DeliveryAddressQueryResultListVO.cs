/*
 * Wraps the REC reply root around a list of address rows, one DeliveryAddressQueryCollectionVO per
 * returned address, tagged as repeated child elements.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BillProtocol.Zenvovel.VO.BillResultCollectionVO;

namespace BillProtocol.Zenvovel.VO.BillResultListVO
{
    /// <summary>
    /// 地址设置查询时应答集合
    /// </summary>
    [XmlRoot("REC")]
    public class DeliveryAddressQueryResultListVO
    {
        /// <summary>
        /// 地址设置查询集合
        /// </summary>
        [XmlElement(Type = typeof(DeliveryAddressQueryCollectionVO))]
        List<DeliveryAddressQueryCollectionVO> REC;

        /// <summary>
        /// Returns the stored list instance itself, so it is null until filled and any change made
        /// through it alters this object.
        /// </summary>
        public List<DeliveryAddressQueryCollectionVO> AddressResultList
        {
            get { return REC; }
        }
    }
}
