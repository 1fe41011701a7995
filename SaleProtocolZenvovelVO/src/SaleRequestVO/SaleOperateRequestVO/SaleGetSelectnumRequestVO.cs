/*
 * Builds the issueget_selectnum request from a user ID, a delivery apply ID and a session ID, and
 * serialises them in ToString after a header that names the protocol. GetResponseVO ties the
 * request to SaleGetSelectnumResponseVO.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;


namespace SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO
{
    /// <summary>
    /// 获取已选证数
    /// </summary>
    public class SaleGetSelectnumRequestVO : RequestVO
    {

        #region 私有成员
        private string U = string.Empty;
        /// <summary>
        /// DAI is written through DeliveryApplyID and sent unchecked, so an empty value still
        /// yields &lt;DAI&gt;&lt;/DAI&gt; rather than dropping the tag.
        /// </summary>
        private string DAI = string.Empty;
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
        /// 申请ID
        /// </summary>
        public string DeliveryApplyID
        {
            get { return DAI; }
            set { DAI = value; }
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
            // A new response object is returned on each call.
            return new SaleGetSelectnumResponseVO();
        }


        /// <summary>是否安全通讯
        /// </summary>
        public override bool IsSafeCommunicateUrl()
        {
            // Returns true for every instance, regardless of the field values.
            return true;
        }


        /// <summary>设置协议名
        /// 
        /// </summary>
        protected override void SetProtocolName()
        {
            protocolName = EProtocolName.issueget_selectnum.ToString();
        }

        public override string ToString()
        {
            StringBuilder sbString = new StringBuilder();
            // The output order U, DAI, SI comes from these Append calls alone; reordering the
            // field declarations does not change it.
            sbString.Append("##########" + protocolName + "##########\r\n");
            sbString.Append("<U>" + U + "</U>");
            sbString.Append("<DAI>" + DAI + "</DAI>");
            sbString.Append("<SI>" + SI + "</SI>");

            return sbString.ToString();
        }
        #endregion
    }
}
