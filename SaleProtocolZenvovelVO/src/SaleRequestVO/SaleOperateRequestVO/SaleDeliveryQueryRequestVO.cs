/*
 * Builds the issue_delivery_query request, which carries only a user and a session value, and
 * renders it as tagged text. Both fields start empty and are stored as given. GetResponseVO
 * returns a new SaleDeliveryQueryResponseVO for the reply.
 */
using System.Text;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;
namespace SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO
{
    /// <summary>
    /// 出库申请查询请求
    /// </summary>
    public class SaleDeliveryQueryRequestVO : CommunicateInterface.Zenvovel.VO.XmlVO.RequestVO
    {
        /// <summary>
        /// Starts empty, so an unset user still renders as &lt;U&gt;&lt;/U&gt;.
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
            return new SaleDeliveryQueryResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }

        protected override void SetProtocolName()
        {
            // protocolName is set from the enum member name "issue_delivery_query".
            this.protocolName = EProtocolName.issue_delivery_query.ToString();
        }

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            // The output is the ten-# header, then the U and SI tags, with values concatenated
            // exactly as stored.
            builder.Append("##########" + this.protocolName + "##########\r\n");
            builder.Append("<U>" + U + "</U>");
            builder.Append("<SI>" + SI + "</SI>");
            return builder.ToString();
        }
    }
}
