/*
 * Carries a my_order_query request from a user, an update time and a session number, and renders
 * it as tagged text. UpdateTime is passed through as text, while SessionID is converted between
 * long and string. GetResponseVO returns a new OrderQueryResponseVO. ToString writes U, UT, SI
 * after the header line.
 */
using System.Text;

namespace SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO
{
    public class OrderQueryRequestVO : CommunicateInterface.Zenvovel.VO.XmlVO.RequestVO
    {
        /// <summary>
        /// All backing fields start null and render as empty tags until set.
        /// </summary>
        private string U;
        #region U
        public string UserID
        {
            get { return U; }
            set { U = value; }
        }
        #endregion

        private string UT;
        #region UT
        public string UpdateTime
        {
            // UpdateTime is stored and returned exactly as given, without date parsing or
            // formatting.
            get { return UT; }
            set { UT = value; }
        }
        #endregion

        private string SI;
        #region SI
        public long SessionID
        {
            // Setting 300 stores "300", and the getter parses SI through StrToLong.
            get { return UtilCommon.ConvertType.StrToLong(SI); }
            set { SI = value.ToString(); }
        }
        #endregion


        public override CommunicateInterface.Zenvovel.VO.XmlVO.ResponseVO GetResponseVO()
        {
            return new SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO.OrderQueryResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }

        protected override void SetProtocolName()
        {
            // The enum member name "my_order_query" becomes protocolName.
            this.protocolName = EProtocolName.my_order_query.ToString();
        }

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(("##########" + this.protocolName) + "##########\r\n");
            builder.Append("<U>" + this.U + "</U>");
            builder.Append("<UT>" + this.UT + "</UT>");
            builder.Append("<SI>" + this.SI + "</SI>");
            return builder.ToString();
        }
    }
}
