/*
 * Response holder for the initial commodity query, exposing one result and a list of per-commodity
 * entries through getters only. ToString writes a protocol-name banner, then the result's text or
 * a null marker, then each list entry in order. SetProtocolName uses commodity_query_initial,
 * matching InitialCommodityQueryRequestVO.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO;
using SaleProtocol.Zenvovel.VO.SaleResultListVO.SaleTradeResultListVO;

namespace SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO
{
    public class InitialCommodityQueryResponseVO : ResponseVO
    {
        private InitialCommodityQueryResultVO RESULT;
        public InitialCommodityQueryResultVO Result
        {
            get { return RESULT; }
        }

        private InitialCommodityQueryResultListVO RESULTLIST;
        public InitialCommodityQueryResultListVO ResultList
        {
            get { return RESULTLIST; }
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("##########" + protocolName + "##########\r\n");
            // Each null check appends a fixed marker instead, so the dump never dereferences a
            // missing part.
            if (RESULT != null)
            {
                sb.Append(RESULT.ToString());
            }
            else
            {
                sb.Append("RESULT为null");
            }
            // A list object whose ResultCollection is null appends nothing, while a null list
            // appends its marker.
            if (RESULTLIST != null)
            {
                if (RESULTLIST.ResultCollection != null)
                {
                    // Entries are joined with no separator, so two commodities "a" and "b" give
                    // "<I>a</I><I>b</I>".
                    for (int i = 0; i < RESULTLIST.ResultCollection.Count; i++)
                    {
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
            protocolName = EProtocolName.commodity_query_initial.ToString();
        }
    }
}
