/*
 * Assembles a trust_purchase request from user, trust plan, commodity, quantity and session
 * values, and renders it as a header naming the protocol followed by five inline tags.
 * GetResponseVO supplies SalePurchaseResponseVO for the reply.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;


namespace SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO
{
    /// <summary>
    /// 代购-服务器申请
    /// </summary>
    public class SalePurchaseRequestVO : RequestVO
    {
        #region 私有成员
        private string U = string.Empty;
        private string TPI = string.Empty;
        private string COI = string.Empty;
        /// <summary>
        /// IQ holds the quantity set through SaleQty as text. Nothing here parses or range-checks
        /// it, so "0", "-5" or "abc" are all passed through as given.
        /// </summary>
        private string IQ = string.Empty;
        private string SI = string.Empty;
        #endregion

        #region 接口成员
        /// <summary>
        /// 用户名
        /// </summary>
        public string UserID
        {
            get { return U; }
            set { U = value; }
        }

        /// <summary>
        /// 委托计划ID
        /// </summary>
        public string TrustPlanID
        {
            get { return TPI; }
            set { TPI = value; }
        }

        /// <summary>
        /// 品种ID
        /// </summary>
        public string CommodityID
        {
            get { return COI; }
            set { COI = value; }
        }

        /// <summary>
        /// 卖出量
        /// </summary>
        public string SaleQty
        {
            get { return IQ; }
            set { IQ = value; }
        }

        /// <summary>
        /// 会话ID
        /// </summary>
        public string SessionID
        {
            get { return SI; }
            set { SI = value; }
        }
        #endregion

        #region 工具名义


        /// <summary>
        /// 响应类型
        /// </summary>
        public override ResponseVO GetResponseVO()
        {
            // A fresh response object is created on each call.
            return new SalePurchaseResponseVO();
        }


        /// <summary>是否安全通讯
        /// </summary>
        public override bool IsSafeCommunicateUrl()
        {
            // Always returns true for this request type.
            return true;
        }


        /// <summary>设置协议名
        /// 
        /// </summary>
        protected override void SetProtocolName()
        {
            protocolName = EProtocolName.trust_purchase.ToString();
        }


        public override string ToString()
        {
            StringBuilder sbString = new StringBuilder();
            sbString.Append("##########" + protocolName + "##########\r\n");

            // Tags are appended in the order U, TPI, COI, IQ, SI, which matches the field
            // declarations.
            sbString.Append("<U>" + U + "</U>");
            sbString.Append("<TPI>" + TPI + "</TPI>");
            sbString.Append("<COI>" + COI + "</COI>");
            // With SaleQty "100" and the other fields unset, this yields <IQ>100</IQ>, while the
            // surrounding tags come out empty, for example <COI></COI>.
            sbString.Append("<IQ>" + IQ + "</IQ>");
            sbString.Append("<SI>" + SI + "</SI>");

            return sbString.ToString();
        }
        #endregion
    }
}
