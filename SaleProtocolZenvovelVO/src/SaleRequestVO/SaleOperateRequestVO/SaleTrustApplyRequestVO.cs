/*
 * Collects the six parameters of an issue_trust_apply request: user, trust plan, warehouse,
 * applied quantity, bill and session. Each parameter is a string field that starts empty and is
 * reached through a pass-through property. GetResponseVO supplies a new SaleTrustApplyResponseVO
 * for the reply. ToString writes the protocolName header followed by all six elements.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;

namespace SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO
{
    /// <summary>
    /// 委托申请请求VO
    /// </summary>
    public class SaleTrustApplyRequestVO : RequestVO
    {
        #region 简化字段
        /// <summary>
        /// None of these fields is checked or converted, so whatever text a caller assigns is what
        /// ToString writes out.
        /// </summary>
        private string U = string.Empty;
        private string TPI = string.Empty;
        private string WI = string.Empty;
        private string AQ = string.Empty;
        private string BI = string.Empty;
        private string SI = string.Empty;
        #endregion

        #region 字段属性
        public string UserID
        {
            set { U = value; }
            get { return U; }
        }
        public string TrustPlanID
        {
            set { TPI = value; }
            get { return TPI; }
        }
        public string WarehouseID
        {
            set { WI = value; }
            get { return WI; }
        }
        /// <summary>
        /// The quantity stays a string, so a value such as "10" is neither parsed nor bounded here.
        /// </summary>
        public string ApplyQty
        {
            set { AQ = value; }
            get { return AQ; }
        }
        /// <summary>
        /// BillID is kept in BI and appears in the output as the &lt;BI&gt; element.
        /// </summary>
        public string BillID
        {
            set { BI = value; }
            get { return BI; }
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
            return new SaleTrustApplyResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }

        protected override void SetProtocolName()
        {
            protocolName = EProtocolName.issue_trust_apply.ToString();
        }

        /// <summary>
        /// The order is U, TPI, WI, AQ, BI, SI. For example, with AQ "10" and the rest unset, the
        /// output contains &lt;AQ&gt;10&lt;/AQ&gt; between &lt;WI&gt;&lt;/WI&gt; and
        /// &lt;BI&gt;&lt;/BI&gt;.
        /// </summary>
        public override string ToString()
        {
            StringBuilder stb = new StringBuilder();
            stb.Append("##########" + protocolName + "##########\r\n");
            stb.Append("<U>" + U + "</U>");
            stb.Append("<TPI>" + TPI + "</TPI>");
            stb.Append("<WI>" + WI + "</WI>");
            stb.Append("<AQ>" + AQ + "</AQ>");
            stb.Append("<BI>" + BI + "</BI>");
            stb.Append("<SI>" + SI + "</SI>");
            return stb.ToString();
        }
        #endregion
    }
}
