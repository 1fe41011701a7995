/*
 * Maps an XML element named TR2021 to a list of TradeDetailResultCollectionVO items.
 */
using System.Collections.Generic;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultListVO.DirectsellTradeResultListVO
{
    [System.Xml.Serialization.XmlRoot(ElementName = "TR2021")]
    public class TradeDetailQueryResultListVO
    {   
        /// <summary>
        /// Each REC child becomes one list item, because XmlElement on a collection lists items
        /// directly with no wrapper element.
        /// </summary>
        private List<TradeDetailResultCollectionVO> REC;
        
        /// <summary>
        /// 交易明细详情集合 
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "REC")]      
        public List<TradeDetailResultCollectionVO> ResultCollection { get { return this.REC; } }
    }
}
