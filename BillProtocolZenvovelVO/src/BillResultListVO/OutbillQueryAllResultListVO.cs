/*
 * Container for the newer outbound-bill query reply, rooted at REC, holding
 * OutbillQueryAllCollectionVO rows in one list.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BillProtocol.Zenvovel.VO.BillResultCollectionVO;

namespace BillProtocol.Zenvovel.VO.BillResultListVO
{
    /// <summary>
    /// 出库单查询(新)应答集合
    /// </summary>
    [XmlRoot("REC")]
    public class OutbillQueryAllResultListVO
    {
        /// <summary>
        /// 出库单查询(新)集合
        /// </summary>
        [XmlElement(Type = typeof(OutbillQueryAllCollectionVO))]
        List<OutbillQueryAllCollectionVO> REC;

        /// <summary>
        /// Exposes the live list; a reply with no rows leaves it null rather than empty.
        /// </summary>
        public List<OutbillQueryAllCollectionVO> OutbillQueryAllList
        {
            get { return REC; }
        }
    }
}
