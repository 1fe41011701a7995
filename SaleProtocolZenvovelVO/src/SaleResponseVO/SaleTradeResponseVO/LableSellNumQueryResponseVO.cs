/*
 * Response holder for the label sell-number query with one result object, which ToString writes
 * after a protocol-name banner. SetProtocolName uses lable_sell_num_query, the name
 * LableSellNumQueryRequestVO also sets.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO;

namespace SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO
{
    public class LableSellNumQueryResponseVO : ResponseVO
    {
        private LableSellNumQueryResultVO RESULT;
        public LableSellNumQueryResultVO Result
        {
            get { return RESULT; }
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("##########" + protocolName + "##########\r\n");
            // Without a result, the text ends in a fixed marker instead of the result's tags.
            if (RESULT != null)
            {
                sb.Append(RESULT.ToString());
            }
            else
            {
                sb.Append("RESULT为null");
            }            
            return sb.ToString();
        }

        protected override void SetProtocolName()
        {
            protocolName = EProtocolName.lable_sell_num_query.ToString();
        }
    }
}
