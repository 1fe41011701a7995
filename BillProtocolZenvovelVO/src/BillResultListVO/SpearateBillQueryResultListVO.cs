/*
 * Carries split-bill query rows under the REC root as a list of SpearateBillCollectionVO elements.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BillProtocol.Zenvovel.VO.BillResultCollectionVO;

namespace BillProtocol.Zenvovel.VO.BillResultListVO
{
    /// <summary>
    /// 拆分仓单查询时应答集合
    /// </summary>
    [XmlRoot("REC")]
    public class SpearateBillQueryResultListVO
    {
        /// <summary>
        /// 拆分仓单查询集合
        /// </summary>
        [XmlElement(Type = typeof(SpearateBillCollectionVO))]
        List<SpearateBillCollectionVO> REC;

        /// <summary>
        /// Returns the stored list reference directly, not a copy, and it may be null.
        /// </summary>
        public List<SpearateBillCollectionVO> SpearateBillInfoList
        {
            get { return REC; }
        }
    }
}
