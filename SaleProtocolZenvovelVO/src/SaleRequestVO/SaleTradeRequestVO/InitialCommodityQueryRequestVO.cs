/*
 * Request object for the initial commodity query. GetResponseVO pairs it with a new
 * InitialCommodityQueryResponseVO, IsSafeCommunicateUrl returns true, and SetProtocolName stores
 * the commodity_query_initial enum name. That name is all ToString prints, since the class adds no
 * fields.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO;

namespace SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO
{
    public class InitialCommodityQueryRequestVO : RequestVO
    {
        public override ResponseVO GetResponseVO()
        {
            return new InitialCommodityQueryResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }

        protected override void SetProtocolName()
        {
            protocolName = EProtocolName.commodity_query_initial.ToString();
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("##########" + protocolName + "##########\r\n");
            return sb.ToString();
        }
    }
}
