/*
 * Carries a rebuy_query request for a user and commodity, together with a price value, and renders
 * it as tagged text. The price is held as a plain string rather than a number, and SessionID is
 * converted between long and text. GetResponseVO returns a new ResaleQueryResponseVO for the
 * reply.
 */
using System.Text;

namespace SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO
{
    public class ResaleQueryRequestVO : CommunicateInterface.Zenvovel.VO.XmlVO.RequestVO
    {
        /// <summary>
        /// Fields start null, and concatenation renders each unset one as an empty tag.
        /// </summary>
        private string U;
        #region U
        public string UserID
        {
            get { return U; }
            set { U = value; }
        }
        #endregion

        private string COI;
        #region COI
        public string CommodityID
        {
            get { return COI; }
            set { COI = value; }
        }
        #endregion

        private string RPR;
        #region RPR
        /// <summary>
        /// The price is stored and returned as text, with no numeric conversion or culture
        /// formatting.
        /// </summary>
        public string ReaslePrice
        {
            get { return RPR; }
            set { RPR = value; }
        }
        #endregion

        private string SI;
        #region SI
        public long SessionID
        {
            // Setting 9 stores "9" in SI, and reading parses it with StrToLong.
            get { return UtilCommon.ConvertType.StrToLong(SI); }
            set { SI = value.ToString(); }
        }
        #endregion

        public override CommunicateInterface.Zenvovel.VO.XmlVO.ResponseVO GetResponseVO()
        {
            return new SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO.ResaleQueryResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }

        protected override void SetProtocolName()
        {
            // The protocol name is the enum member name "rebuy_query".
            this.protocolName = EProtocolName.rebuy_query.ToString();
        }

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(("##########" + this.protocolName) + "##########\r\n");
            builder.Append("<U>" + this.U + "</U>");
            builder.Append("<COI>" + this.COI + "</COI>");
            builder.Append("<CPR>" + this.RPR + "</CPR>");
            builder.Append("<SI>" + this.SI + "</SI>");
            return builder.ToString();
        }
    }
}
