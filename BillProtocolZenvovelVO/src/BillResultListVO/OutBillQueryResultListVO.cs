/*
 * Groups outbound-bill query rows under the REC root as a list of OutBillCollectionVO elements.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BillProtocol.Zenvovel.VO.BillResultCollectionVO;

namespace BillProtocol.Zenvovel.VO.BillResultListVO
{
    /// <summary>
    /// 出库单查询时应答集合
    /// </summary>
    [XmlRoot("REC")]
    public class OutBillQueryResultListVO
    {
        /// <summary>
        /// 出库单查询集合
        /// </summary>
        [XmlElement(Type = typeof(OutBillCollectionVO))]
        List<OutBillCollectionVO> REC;

        /// <summary>
        /// Returns the list field directly, so it may be null, and changes through it are shared
        /// with this object.
        /// </summary>
        public List<OutBillCollectionVO> OutBillInfoVOInfoList
        {
            get { return REC; }
        }
    }
}
