/*
 * Builds the issue_resale_apply request from a user ID, a plan ID, a resale quantity, a current
 * price and a session ID, and flattens them into a protocol header plus five tags in ToString.
 * GetResponseVO returns SaleResaleApplyResponseVO for the reply.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;


namespace SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO
{
    /// <summary>
    /// 转卖申请
    /// </summary>
    public class SaleResaleApplyRequestVO : RequestVO
    {
        #region 私有成员
        private string U = string.Empty;
        /// <summary>
        /// The tag names come from these fields, not from the properties: PlanID writes IPI,
        /// ResaleApplyQty writes AQ and CurSalePrice writes CP.
        /// </summary>
        private string IPI = string.Empty;
        private string AQ = string.Empty;
        /// <summary>
        /// CP stores the price as a string, so formatting such as decimal places or separators
        /// reaches the output exactly as the caller supplied it.
        /// </summary>
        private string CP = string.Empty;
        private string SI = string.Empty;

        #endregion

        #region 接口成员
        /// <summary>
        /// 用户ID
        /// </summary>
        public string UserID
        {
            get { return U; }
            set { U = value; }
        }

        /// <summary>
        /// 计划ID
        /// </summary>
        public string PlanID
        {
            get { return IPI; }
            set { IPI = value; }
        }

        /// <summary>
        /// 转卖量
        /// </summary>
        public string ResaleApplyQty
        {
            get { return AQ; }
            set { AQ = value; }
        }

        /// <summary>
        /// 当前转卖价格
        /// </summary>
        public string CurSalePrice
        {
            get { return CP; }
            set { CP = value; }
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
            // Each call creates a separate response object.
            return new SaleResaleApplyResponseVO();
        }


        /// <summary>是否安全通讯
        /// </summary>
        public override bool IsSafeCommunicateUrl()
        {
            // Always returns true; the fields are not consulted.
            return true;
        }


        /// <summary>设置协议名
        /// 
        /// </summary>
        protected override void SetProtocolName()
        {
            protocolName = EProtocolName.issue_resale_apply.ToString();
        }


        public override string ToString()
        {
            StringBuilder sbString = new StringBuilder();
            sbString.Append("##########" + protocolName + "##########\r\n");

            // The tags follow back to back in the order U, IPI, AQ, CP, SI.
            sbString.Append("<U>" + U + "</U>");
            sbString.Append("<IPI>" + IPI + "</IPI>");
            sbString.Append("<AQ>" + AQ + "</AQ>");
            // With CurSalePrice "12.50" and ResaleApplyQty "3", the body contains
            // <AQ>3</AQ><CP>12.50</CP> back to back.
            sbString.Append("<CP>" + CP + "</CP>");
            sbString.Append("<SI>" + SI + "</SI>");

            return sbString.ToString();
        }
        #endregion
    }
}
