/*
 * Maps an XML element named TR2014 to a list of TradeSumResultCollectionVO items, one per REC
 * child element.
 */
using System.Collections.Generic;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultListVO.DirectsellTradeResultListVO
{
    [System.Xml.Serialization.XmlRoot(ElementName="TR2014")]
    public class TradeSumQueryResultListVO
    {

        /// <summary>
        /// REC has no initializer, so ResultCollection is null until something assigns the list.
        /// </summary>
        private List<TradeSumResultCollectionVO> REC;
        
        /// <summary>
        /// 交易汇总详情集合
        /// </summary>        
        [System.Xml.Serialization.XmlElement(ElementName="REC")]        
        public List<TradeSumResultCollectionVO> ResultCollection { get { return this.REC; } }
    }
}
