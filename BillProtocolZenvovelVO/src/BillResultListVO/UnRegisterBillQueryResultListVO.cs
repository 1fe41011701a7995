/*
 * Gathers cancelled-bill query rows under the REC root, each one an UnRegisterBillCollectionVO
 * element in a single list.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BillProtocol.Zenvovel.VO.BillResultCollectionVO;

namespace BillProtocol.Zenvovel.VO.BillResultListVO
{
    /// <summary>
    /// 注销仓单查询时应答集合
    /// </summary>
    [XmlRoot("REC")]
    public class UnRegisterBillQueryResultListVO
    {
        /// <summary>
        /// 注销仓单查询集合
        /// </summary>
        [XmlElement(Type = typeof(UnRegisterBillCollectionVO))]
        List<UnRegisterBillCollectionVO> REC;

        /// <summary>
        /// Returns the list field directly; callers need a null check because an unfilled reply
        /// leaves it unset.
        /// </summary>
        public List<UnRegisterBillCollectionVO> UnRegisterBillInfoList
        {
            get { return REC; }
        }
    }
}
