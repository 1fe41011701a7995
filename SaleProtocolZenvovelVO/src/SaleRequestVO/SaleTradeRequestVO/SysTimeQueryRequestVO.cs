/*
 * Carries a systime_query request from a user, a session number and an EC value, and renders it as
 * tagged text. EncryptCode is passed through as text, while SessionID is converted between long
 * and string. GetResponseVO returns a new SysTimeQueryResponseVO.
 */
using System.Text;

namespace SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO
{
    public class SysTimeQueryRequestVO : CommunicateInterface.Zenvovel.VO.XmlVO.RequestVO
    {
        /// <summary>
        /// Fields start null and render as empty tags until they are set.
        /// </summary>
        private string U;
        #region U
        public string UserID
        {
            get { return U; }
            set { U = value; }
        }
        #endregion

        private string SI;
        #region SI
        public long SessionID
        {
            // Setting 77 stores "77", and reading parses SI with StrToLong.
            get { return UtilCommon.ConvertType.StrToLong(SI); }
            set { SI = value.ToString(); }
        }
        #endregion

        private string EC;
        #region EC
        public string EncryptCode
        {
            // EncryptCode stores and returns its value unchanged, and ToString writes it inside
            // the EC tag.
            get { return EC; }
            set { EC = value; }
        }
        #endregion

        public override CommunicateInterface.Zenvovel.VO.XmlVO.ResponseVO GetResponseVO()
        {
            return new SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO.SysTimeQueryResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }

        protected override void SetProtocolName()
        {
            this.protocolName = EProtocolName.systime_query.ToString();
        }

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            // After the header the tags follow the order U, SI, EC.
            builder.Append(("##########" + this.protocolName) + "##########\r\n");
            builder.Append("<U>" + this.U + "</U>");
            builder.Append("<SI>" + this.SI + "</SI>");
            builder.Append("<EC>" + this.EC + "</EC>");
            return builder.ToString();
        }
    }
}
