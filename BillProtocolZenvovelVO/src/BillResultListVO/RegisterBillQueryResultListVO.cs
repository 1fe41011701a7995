/*
 * Holds the trading-bill query reply rows under the REC root, each as a RegisterBillCollectionVO
 * repeated element.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BillProtocol.Zenvovel.VO.BillResultCollectionVO;

namespace BillProtocol.Zenvovel.VO.BillResultListVO
{
    /// <summary>
    /// 交易仓单查询时应答集合
    /// </summary>
    [XmlRoot("REC")]
    public class RegisterBillQueryResultListVO
    {
        /// <summary>
        /// 交易仓单查询集合
        /// </summary>
        [XmlElement(Type = typeof(RegisterBillCollectionVO))]
        List<RegisterBillCollectionVO> REC;

        /// <summary>
        /// Returns the same list instance the field holds, so callers should check it for null
        /// before reading.
        /// </summary>
        public List<RegisterBillCollectionVO> RegisterBillInfoList
        {
            get { return REC; }
        }
    }
}
