/*
 * Builds a user_privilege_query request from a user and a session number and renders it as tagged
 * text. SessionID is exposed as a long but stored as its decimal string. GetResponseVO returns a
 * new UserPrivilegeQueryResponseVO for the reply.
 */
using System.Text;

namespace SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO
{
    public class UserPrivilegeQueryRequestVO : CommunicateInterface.Zenvovel.VO.XmlVO.RequestVO
    {
        /// <summary>
        /// Starts null. Concatenation renders it as an empty U tag until it is set.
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
            // Setting 6 stores "6", and the getter converts SI back with StrToLong.
            get { return UtilCommon.ConvertType.StrToLong(SI); }
            set { SI = value.ToString(); }
        }
        #endregion

        public override CommunicateInterface.Zenvovel.VO.XmlVO.ResponseVO GetResponseVO()
        {
            return new SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO.UserPrivilegeQueryResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }

        protected override void SetProtocolName()
        {
            // The enum name "user_privilege_query" becomes protocolName and appears in the header
            // line.
            this.protocolName = EProtocolName.user_privilege_query.ToString();
        }

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            // After the header the tags follow the order U, SI.
            builder.Append(("##########" + this.protocolName) + "##########\r\n");
            builder.Append("<U>" + this.U + "</U>");
            builder.Append("<SI>" + this.SI + "</SI>");
            return builder.ToString();
        }
    }
}
