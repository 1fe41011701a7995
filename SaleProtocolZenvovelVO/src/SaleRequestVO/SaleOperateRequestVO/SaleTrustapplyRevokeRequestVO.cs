/*
 * Represents an issue_trustapply_revoke request identifying the user, the trust application to
 * withdraw and the session. Each value is kept in a string field that starts empty. The properties
 * write those fields directly. GetResponseVO provides a new SaleTrustapplyRevokeResponseVO for the
 * reply, and SetProtocolName records the enum member name as protocolName.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;

namespace SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO
{
    /// <summary>
    /// 委托申请撤消请求VO
    /// </summary>
    public class SaleTrustapplyRevokeRequestVO : RequestVO
    {
        #region 简化字段
        private string U = string.Empty;
        private string AI = string.Empty;
        private string SI = string.Empty;
        #endregion

        #region 字段属性
        public string UserID
        {
            set { U = value; }
            get { return U; }
        }
        /// <summary>
        /// ApplyID is held in the field AI. No format or emptiness check is applied when it is set.
        /// </summary>
        public string ApplyID
        {
            set { AI = value; }
            get { return AI; }
        }
        public string SessionID
        {
            set { SI = value; }
            get { return SI; }
        }
        #endregion

        #region 域方法
        public override ResponseVO GetResponseVO()
        {
            return new SaleTrustapplyRevokeResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }

        /// <summary>
        /// protocolName becomes the text issue_trustapply_revoke, because an enum's ToString gives
        /// the member's name.
        /// </summary>
        protected override void SetProtocolName()
        {
            protocolName = EProtocolName.issue_trustapply_revoke.ToString();
        }
        #endregion
    }
}
