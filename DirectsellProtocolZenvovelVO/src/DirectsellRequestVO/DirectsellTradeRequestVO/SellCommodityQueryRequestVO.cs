/*
 * Builds the commodity_bid_query request. It carries only the single text field C, with no user ID
 * or session number. GetResponseVO pairs it with SellCommodityQueryResponseVO, and ToString writes
 * a protocol header and the C tag.
 */
using System.Linq;
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO;
using UtilCommon;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellTradeRequestVO
{
    /// <summary>
    /// 可买商品数量分析请求VO类
    /// </summary>
    public class SellCommodityQueryRequestVO : RequestVO
    {
        private string C;

        public override ResponseVO GetResponseVO()
        {
            // Returns a new SellCommodityQueryResponseVO on every call.
            return new SellCommodityQueryResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }

        protected override void SetProtocolName()
        {
            // The protocol name is the commodity_bid_query enum member's name.
            this.protocolName = EProtocolName.commodity_bid_query.ToString();
        }


        public string Count
        {
            // Count is stored as text and never parsed, so any string the caller sets is sent as
            // is.
            get { return C; }
            set { C = value; }
        }

        public override string ToString()
        {
            StringBuilder xmlStr = new StringBuilder();
            xmlStr.Append("##########" + this.protocolName + "##########\r\n");
            // An unset Count gives the empty tag <C></C>.
            xmlStr.Append("<C>" + C + "</C>");
            return xmlStr.ToString();
        }
    }
}
