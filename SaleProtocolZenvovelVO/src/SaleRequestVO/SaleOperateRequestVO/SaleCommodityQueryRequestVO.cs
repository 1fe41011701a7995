/*
 * Carries the user and session values for a trust_commodity_query request and renders them as
 * tagged text. Both backing fields start empty and are stored exactly as given. GetResponseVO
 * supplies a new SaleCommodityQueryResponseVO to hold the reply.
 */
using System;
using System.Text;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;
namespace SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO
{
    /// <summary>
    /// 商品查询请求VO
    /// </summary>
    public class SaleCommodityQueryRequestVO : CommunicateInterface.Zenvovel.VO.XmlVO.RequestVO
    {
        /// <summary>
        /// Starts as String.Empty, so an unset user renders as &lt;U&gt;&lt;/U&gt; rather than
        /// being left out.
        /// </summary>
        private string U = String.Empty;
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

        private string SI = String.Empty;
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
            return new SaleCommodityQueryResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }

        protected override void SetProtocolName()
        {
            // The protocol name is the enum member's own name, here "trust_commodity_query".
            this.protocolName = EProtocolName.trust_commodity_query.ToString();
        }

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            // The output is the header line followed by <U> and then <SI>, each value appended
            // verbatim.
            builder.Append("##########" + this.protocolName + "##########\r\n");
            builder.Append("<U>" + U + "</U>");
            builder.Append("<SI>" + SI + "</SI>");
            return builder.ToString();
        }
    }
}
