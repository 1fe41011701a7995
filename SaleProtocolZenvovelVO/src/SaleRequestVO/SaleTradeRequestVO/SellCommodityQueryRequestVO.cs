/*
 * Builds a sell_commodity_query request whose only parameter is a count, and renders it as a
 * single tag after the header line. GetResponseVO returns a new SellCommodityQueryResponseVO.
 */
using System.Text;

namespace SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO
{
    public class SellCommodityQueryRequestVO : CommunicateInterface.Zenvovel.VO.XmlVO.RequestVO
    {
        /// <summary>
        /// Starts null, so an unset count renders as &lt;C&gt;&lt;/C&gt;.
        /// </summary>
        private string C;
        #region C
        /// <summary>
        /// Count is a string and is sent exactly as set, with no numeric parsing or check.
        /// </summary>
        public string Count
        {
            get { return C; }
            set { C = value; }
        }
        #endregion

        public override CommunicateInterface.Zenvovel.VO.XmlVO.ResponseVO GetResponseVO()
        {
            return new SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO.SellCommodityQueryResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }

        protected override void SetProtocolName()
        {
            this.protocolName = EProtocolName.sell_commodity_query.ToString();
        }

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            // The output is the header line followed by the C tag.
            builder.Append(("##########" + this.protocolName) + "##########\r\n");
            builder.Append("<C>" + this.C + "</C>");
            return builder.ToString();
        }
    }
}
