/*
 * Describes a request to cancel a purchase by its purchase number and renders it as tagged text
 * for the trust_deletepurchase protocol. All three string fields start empty and are passed
 * through unchanged. GetResponseVO returns a new SaleDeletepurchaseResponseVO for the reply.
 * ToString writes U, then PI, then SI after the header line.
 */
using System.Text;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;
namespace SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO
{
    /// <summary>
    /// 发货商取消采购请求
    /// </summary>
    public class SaleDeletepurchaseRequestVO : CommunicateInterface.Zenvovel.VO.XmlVO.RequestVO
    {
        /// <summary>
        /// All backing fields start empty, so an unset field still appears in the output as an
        /// empty tag.
        /// </summary>
        private string U = string.Empty;
        #region U
        /// <summary>
        /// 交易商ID
        /// </summary>
        public string UserID
        {
            get { return U; }
            set { U = value; }
        }
        #endregion

        /// <summary>
        /// PI holds the purchase number as plain text, and the setter does not convert or check it.
        /// </summary>
        private string PI = string.Empty;
        #region PI
        /// <summary>
        /// 采购单号
        /// </summary>
        public string PurchaseID
        {
            get { return PI; }
            set { PI = value; }
        }
        #endregion

        private string SI = string.Empty;
        #region SI
        /// <summary>
        /// 会话号
        /// </summary>
        public string SessionID
        {
            get { return SI; }
            set { SI = value; }
        }
        #endregion

        public override CommunicateInterface.Zenvovel.VO.XmlVO.ResponseVO GetResponseVO()
        {
            return new SaleDeletepurchaseResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }

        protected override void SetProtocolName()
        {
            // The enum name becomes protocolName, which ToString also prints in the header line.
            this.protocolName = EProtocolName.trust_deletepurchase.ToString();
        }

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            // The header line ends in CRLF, so the tags begin on the second line of the output.
            builder.Append("##########" + this.protocolName + "##########\r\n");
            builder.Append("<U>" + U + "</U>");
            builder.Append("<PI>" + PI + "</PI>");
            builder.Append("<SI>" + SI + "</SI>");
            return builder.ToString();
        }
    }
}
