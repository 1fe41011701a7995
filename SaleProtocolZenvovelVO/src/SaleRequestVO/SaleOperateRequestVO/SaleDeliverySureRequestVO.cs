/*
 * Represents a request to confirm a delivery application, identified by DAI, and renders it as
 * tagged text for issue_delivery_sure. The user, application and session values are plain strings
 * that start empty. GetResponseVO returns a new SaleDeliverySureResponseVO. Apart from the
 * protocol name and response type, the layout is the same as the delivery revoke request.
 */
using System.Text;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;
namespace SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO
{
    /// <summary>
    /// 出库申请确认请求
    /// </summary>
    public class SaleDeliverySureRequestVO : CommunicateInterface.Zenvovel.VO.XmlVO.RequestVO
    {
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
        /// DAI keeps the delivery application ID as given, and the getter returns it unchanged.
        /// </summary>
        private string DAI = string.Empty;
        #region DAI
        /// <summary>
        /// 出库申请ID
        /// </summary>
        public string DeliveryApplyID
        {
            get { return DAI; }
            set { DAI = value; }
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
            return new SaleDeliverySureResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }

        protected override void SetProtocolName()
        {
            // The enum name sets the protocol this request goes to and the header ToString prints.
            this.protocolName = EProtocolName.issue_delivery_sure.ToString();
        }

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            // After the header come U, DAI and SI. An empty field still produces its pair of tags.
            builder.Append("##########" + this.protocolName + "##########\r\n");
            builder.Append("<U>" + U + "</U>");
            builder.Append("<DAI>" + DAI + "</DAI>");
            builder.Append("<SI>" + SI + "</SI>");
            return builder.ToString();
        }
    }
}
