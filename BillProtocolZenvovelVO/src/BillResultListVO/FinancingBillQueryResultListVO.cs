/*
 * Gives the REC root for financing close-out bill replies, keeping each returned row as a
 * FinancingBillCollectionVO in one list.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BillProtocol.Zenvovel.VO.BillResultCollectionVO;

namespace BillProtocol.Zenvovel.VO.BillResultListVO
{
    /// <summary>
    /// 融资平仓仓单查询时应答集合
    /// </summary>
    [XmlRoot("REC")]
    public class FinancingBillQueryResultListVO
    {
        /// <summary>
        /// 融资平仓仓单查询集合
        /// </summary>
        [XmlElement(Type = typeof(FinancingBillCollectionVO))]
        List<FinancingBillCollectionVO> REC;

        /// <summary>
        /// Returns the list reference directly, so callers should test for null before iterating.
        /// </summary>
        public List<FinancingBillCollectionVO> FinancingBillInfoList
        {
            get { return REC; }
        }
    }
}
