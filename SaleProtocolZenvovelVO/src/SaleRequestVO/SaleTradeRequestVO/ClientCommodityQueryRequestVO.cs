/*
 * A request with no parameters for the commodity query protocol. It names the protocol, pairs it
 * with ClientCommodityQueryResponseVO, and its text form is only the header line.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO;

namespace SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO
{
    /// <summary>
    /// 行情商品信息查询请求，不带参数
    /// </summary>
    public class ClientCommodityQueryRequestVO : RequestVO
    {
        public override ResponseVO GetResponseVO()
        {
            return new ClientCommodityQueryResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            // Always true; the URL is not checked.
            return true;
        }

        protected override void SetProtocolName()
        {
            protocolName = EProtocolName.commodity_query.ToString();
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // With no fields, the whole text is ten '#', the protocol name, ten '#' and CRLF.
            sb.Append("##########" + protocolName + "##########\r\n");
            return sb.ToString();
        }
    }
}
