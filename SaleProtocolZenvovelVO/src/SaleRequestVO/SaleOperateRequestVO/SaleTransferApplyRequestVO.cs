/*
 * Builds the issue_transfer_apply request from a user ID, the AcceptBelongerType and
 * AcceptBelongerID values, a commodity ID, a transfer quantity and a session ID, all held as
 * strings. ToString emits the protocol header followed by six tags, and GetResponseVO names
 * SaleTransferApplyResponseVO as the reply.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;


namespace SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO
{
    /// <summary>
    /// 转让申请
    /// </summary>
    public class SaleTransferApplyRequestVO : RequestVO
    {
        #region 私有成员
        private string U = string.Empty;
        /// <summary>
        /// ABT and ABI back AcceptBelongerType and AcceptBelongerID; whatever text is set is sent
        /// as is, with no check on either value.
        /// </summary>
        private string ABT = string.Empty;
        private string ABI = string.Empty;
        private string COI = string.Empty;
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
        /// 受让方类型
        /// </summary>
        public string AcceptBelongerType
        {
            get { return ABT; }
            set { ABT = value; }
        }

        /// <summary>
        /// 受让方ID
        /// </summary>
        public string AcceptBelongerID
        {
            get { return ABI; }
            set { ABI = value; }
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
            // Each call creates a new response object.
            return new SaleTransferApplyResponseVO();
        }


        /// <summary>是否安全通讯
        /// </summary>
        public override bool IsSafeCommunicateUrl()
        {
            // Returns true for every instance.
            return true;
        }


        /// <summary>设置协议名
        /// 
        /// </summary>
        protected override void SetProtocolName()
        {
            protocolName = EProtocolName.issue_transfer_apply.ToString();
        }


        public override string ToString()
        {
            StringBuilder sbString = new StringBuilder();
            sbString.Append("##########" + protocolName + "##########\r\n");

            sbString.Append("<U>" + U + "</U>");
            // COI is written second, ahead of ABT and ABI, even though it is declared after them.
            // The output order U, COI, ABT, ABI, TQ, SI comes from these calls alone.
            sbString.Append("<COI>" + COI + "</COI>");
            sbString.Append("<ABT>" + ABT + "</ABT>");
            sbString.Append("<ABI>" + ABI + "</ABI>");
            // TransferQty "20" appends <TQ>20</TQ>. The quantity is never parsed, so an unset
            // value gives <TQ></TQ>.
            sbString.Append("<TQ>" + TQ + "</TQ>");
            sbString.Append("<SI>" + SI + "</SI>");

            return sbString.ToString();
        }
        #endregion
    }
}
