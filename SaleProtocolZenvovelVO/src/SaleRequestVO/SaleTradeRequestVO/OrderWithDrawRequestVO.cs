/*
 * Builds an order_wd request that names an order by its order number, along with a user and a
 * session number, and renders it as tagged text. OrderNo is passed through as a string, while
 * SessionID is converted between long and text. GetResponseVO returns a new
 * OrderWithDrawResponseVO.
 */
using System.Text;

namespace SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO
{
    public class OrderWithDrawRequestVO : CommunicateInterface.Zenvovel.VO.XmlVO.RequestVO
    {
        /// <summary>
        /// Backing fields start null. An unset one renders as an empty tag, for example
        /// &lt;ON&gt;&lt;/ON&gt;.
        /// </summary>
        private string U;
        #region U
        public string UserID    
        {
            get { return U; }
            set { U = value; }
        }
        #endregion

        private string ON;
        #region ON
        /// <summary>
        /// OrderNo is a string, so any leading zeros or other text in the order number are kept
        /// exactly as set.
        /// </summary>
        public string OrderNo
        {
            get { return ON; }
            set { ON = value; }
        }
        #endregion

        private string SI;
        #region SI
        public long SessionID
        {
            // Setting 42 stores "42", and reading parses SI back through StrToLong.
            get { return UtilCommon.ConvertType.StrToLong(SI); }
            set { SI = value.ToString(); }
        }
        #endregion

        public override CommunicateInterface.Zenvovel.VO.XmlVO.ResponseVO GetResponseVO()
        {
            return new SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO.OrderWithDrawResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }

        protected override void SetProtocolName()
        {
            this.protocolName = EProtocolName.order_wd.ToString();
        }

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            // After the header the output has U, ON and SI, in that order.
            builder.Append(("##########" + this.protocolName) + "##########\r\n");
            builder.Append("<U>" + this.U + "</U>");
            builder.Append("<ON>" + this.ON + "</ON>");
            builder.Append("<SI>" + this.SI + "</SI>");
            return builder.ToString();
        }
    }
}
