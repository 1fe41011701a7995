/*
 * Carries the issue_transfer_fund_apply request. A user ID, a commodity ID, a transfer quantity
 * and a session ID are set through the properties, and ToString renders them as the U, COI, TQ and
 * SI tags beneath the protocol header.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;


namespace SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO
{
    /// <summary>
    /// 资金转让申请
    /// </summary>
    public class SaleTransferFundApplyRequestVO : RequestVO
    {
        #region 私有成员
        private string U = string.Empty;
        private string COI = string.Empty;
        /// <summary>
        /// TQ holds the TransferQty text. It is neither parsed nor bounded here, so "0" or an empty
        /// string is sent just as it is.
        /// </summary>
        private string TQ = string.Empty;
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
        /// 品种ID
        /// </summary>
        public string CommodityID
        {
            get { return COI; }
            set { COI = value; }
        }

        /// <summary>
        /// 转让量
        /// </summary>
        public string TransferQty
        {
            get { return TQ; }
            set { TQ = value; }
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
            // A fresh SaleTransferFundApplyResponseVO is returned on each call.
            return new SaleTransferFundApplyResponseVO();
        }


        /// <summary>是否安全通讯
        /// </summary>
        public override bool IsSafeCommunicateUrl()
        {
            // Always returns true, whatever the fields hold.
            return true;
        }


        /// <summary>设置协议名
        /// 
        /// </summary>
        protected override void SetProtocolName()
        {
            protocolName = EProtocolName.issue_transfer_fund_apply.ToString();
        }


        public override string ToString()
        {
            StringBuilder sbString = new StringBuilder();
            // The header line is terminated with \r\n; the tags after it share a single line.
            sbString.Append("##########" + protocolName + "##########\r\n");

            sbString.Append("<U>" + U + "</U>");
            // With UserID "u", CommodityID "C3", TransferQty "5" and SessionID "s", the body is
            // <U>u</U><COI>C3</COI><TQ>5</TQ><SI>s</SI>.
            sbString.Append("<COI>" + COI + "</COI>");
            sbString.Append("<TQ>" + TQ + "</TQ>");
            sbString.Append("<SI>" + SI + "</SI>");

            return sbString.ToString();
        }
        #endregion
    }
}
