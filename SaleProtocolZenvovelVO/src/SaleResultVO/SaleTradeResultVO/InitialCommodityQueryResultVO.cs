/*
 * Result part of the initial commodity query response. It holds the inherited RETCODE and MESSAGE
 * plus TC, which is exposed read-only as TranscribeCount, and ToString prints the three in that
 * order.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO
{
    public class InitialCommodityQueryResultVO : ResultVO
    {
        private string TC;

        public string TranscribeCount
        {
            get { return TC; }
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            sb.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            // TC has no initializer, so if it is unset it prints as empty tags, "<TC></TC>".
            sb.Append("<TC>" + TC + "</TC>");
            return sb.ToString();
        }
    }
}
