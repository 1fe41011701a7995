/*
 * REC-rooted list of entrusted-handling bill rows, each kept as a TrusteeshipBillCollectionVO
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
    /// 委托处理仓单查询时应答集合
    /// </summary>
    [XmlRoot("REC")]
    public class TrusteeshipBillQueryResultListVO
    {
        /// <summary>
        /// 委托处理仓单查询集合
        /// </summary>
        [XmlElement(Type = typeof(TrusteeshipBillCollectionVO))]
        List<TrusteeshipBillCollectionVO> REC;

        /// <summary>
        /// Returns the live list, so changes made through it alter this object; it is null when no
        /// rows were set.
        /// </summary>
        public List<TrusteeshipBillCollectionVO> TrusteeshipBillInfoList
        {
            get { return REC; }
        }
    }
}
