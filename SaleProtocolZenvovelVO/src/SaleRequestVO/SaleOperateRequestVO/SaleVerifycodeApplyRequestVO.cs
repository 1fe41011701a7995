/*
 * Builds an issue_verifycode_apply request from the user, commodity, warehouse and session
 * identifiers. These are stored as strings that start empty and are set through pass-through
 * properties. GetResponseVO pairs the request with a new SaleVerifycodeApplyResponseVO. ToString
 * lists the four fields as elements beneath a protocolName header.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;

namespace SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO
{
    /// <summary>
    /// 申请提货验证码请求VO
    /// </summary>
    public class SaleVerifycodeApplyRequestVO : RequestVO
    {
        #region 简化字段
        private string U = string.Empty;
        private string COI = string.Empty;
        private string WI = string.Empty;
        private string SI = string.Empty;
        #endregion

        #region 字段属性
        public string UserID
        {
            set { U = value; }
            get { return U; }
        }
        /// <summary>
        /// CommodityID is stored in COI and appears as the &lt;COI&gt; element.
        /// </summary>
        public string CommodityID
        {
            set { COI = value; }
            get { return COI; }
        }
        /// <summary>
        /// WarehouseID is stored in WI. Setting it replaces any earlier value without a check.
        /// </summary>
        public string WarehouseID
        {
            set { WI = value; }
            get { return WI; }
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
            return new SaleVerifycodeApplyResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }

        protected override void SetProtocolName()
        {
            protocolName = EProtocolName.issue_verifycode_apply.ToString();
        }

        /// <summary>
        /// Elements come out as U, COI, WI, SI, each containing exactly the text that was assigned.
        /// </summary>
        public override string ToString()
        {
            StringBuilder stb = new StringBuilder();
            stb.Append("##########" + protocolName + "##########\r\n");
            stb.Append("<U>" + U + "</U>");
            stb.Append("<COI>" + COI + "</COI>");
            stb.Append("<WI>" + WI + "</WI>");
            stb.Append("<SI>" + SI + "</SI>");

            return stb.ToString();
        }
        #endregion
    }
}
