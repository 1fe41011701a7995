/*
 * Builds the issueget_interval_num request from a user ID, a delivery apply ID and a session ID.
 * ToString writes them as the U, DAI and SI tags after the protocol header, and the request is
 * paired with SaleGetIntervalNumResponseVO.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;


namespace SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO
{
    /// <summary>
    /// 获取签收单区间
    /// </summary>
    public class SalegetIntervalNumRequestVO : RequestVO
    {
        #region 私有成员
        private string U = string.Empty;
        /// <summary>
        /// DAI backs DeliveryApplyID. No value is required, so an unset ID is still sent as
        /// &lt;DAI&gt;&lt;/DAI&gt;.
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
            // Each call returns a new response instance.
            return new SaleGetIntervalNumResponseVO();
        }


        /// <summary>是否安全通讯
        /// </summary>
        public override bool IsSafeCommunicateUrl()
        {
            // Returns true unconditionally.
            return true;
        }


        /// <summary>设置协议名
        /// 
        /// </summary>
        protected override void SetProtocolName()
        {
            protocolName = EProtocolName.issueget_interval_num.ToString();
        }

        public override string ToString()
        {
            StringBuilder sbString = new StringBuilder();
            // The protocol header sits on its own line, ended by \r\n, ahead of the tags.
            sbString.Append("##########" + protocolName + "##########\r\n");

            sbString.Append("<U>" + U + "</U>");
            // With UserID "u", DeliveryApplyID "D42" and SessionID "s", the body is
            // <U>u</U><DAI>D42</DAI><SI>s</SI>.
            sbString.Append("<DAI>" + DAI + "</DAI>");
            sbString.Append("<SI>" + SI + "</SI>");

            return sbString.ToString();
        }
        #endregion
    }
}
