/*
 * REC-rooted container for the frozen stock-payment query reply, keeping the rows as a list of
 * FrozenBillCollectionVO elements.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BillProtocol.Zenvovel.VO.BillResultCollectionVO;

namespace BillProtocol.Zenvovel.VO.BillResultListVO
{
    /// <summary>
    /// 冻结库款查询时应答集合
    /// </summary>
    [XmlRoot("REC")]
    public class FrozenBillQueryResultListVO
    {
        /// <summary>
        /// 冻结库款查询集合
        /// </summary>
        [XmlElement(Type = typeof(FrozenBillCollectionVO))]
        List<FrozenBillCollectionVO> REC;

        /// <summary>
        /// Hands back the live list field; it stays null if no rows were ever assigned.
        /// </summary>
        public List<FrozenBillCollectionVO> FrozenBillInfoList
        {
            get { return REC; }
        }
    }
}
