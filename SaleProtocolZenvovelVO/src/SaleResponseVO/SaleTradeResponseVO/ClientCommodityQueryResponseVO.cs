/*
 * Response wrapper for commodity_query holding a single commodity result object and a client
 * commodity result list, both read-only. ToString writes the protocolName header, the result or a
 * marker, then each list entry. SetProtocolName sets the header name from the enum member.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO;
using SaleProtocol.Zenvovel.VO.SaleResultListVO.SaleTradeResultListVO;

namespace SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO
{
    /// <summary>
    /// 行情商品信息查询应答报文
    /// </summary>
    public class ClientCommodityQueryResponseVO : ResponseVO
    {
        private CommodityQueryResultVO RESULT;
        public CommodityQueryResultVO Result
        {
            get { return RESULT; }
        }

        private ClientCommodityQueryResultListVO RESULTLIST;
        public ClientCommodityQueryResultListVO ResultList
        {
            get { return RESULTLIST; }
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("##########" + protocolName + "##########\r\n");
            if (RESULT != null)
            {
                sb.Append(RESULT.ToString());
            }
            else
            {
                sb.Append("RESULT为null");
            }
            // A null ResultCollection inside a non-null list writes nothing, while a null list
            // writes RESULTLIST为null.
            if (RESULTLIST != null)
            {
                if (RESULTLIST.ResultCollection != null)
                {
                    for (int i = 0; i < RESULTLIST.ResultCollection.Count; i++)
                    {
                        // Unlike Append(object), calling ToString directly here throws
                        // NullReferenceException if any entry is null.
                        sb.Append(RESULTLIST.ResultCollection[i].ToString());
                    }
                }
            }
            else
            {
                sb.Append("RESULTLIST为null");
            }
            return sb.ToString();
        }

        protected override void SetProtocolName()
        {
            // The header then reads ##########commodity_query##########.
            protocolName = EProtocolName.commodity_query.ToString();
        }
    }
}
