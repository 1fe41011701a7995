/*
 * Assembles the submit_num request from a user ID, a delivery apply ID, a selected number and a
 * session ID, and serialises them in ToString after the protocol header. GetResponseVO supplies
 * SaleSubmitNumResponseVO.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;


namespace SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO
{
    /// <summary>
    /// 提货-签收选证
    /// </summary>
    public class SaleSubmitNumRequestVO : RequestVO
    {
        #region 私有成员
        private string U = string.Empty;
        private string DAI = string.Empty;
        private string SI = string.Empty;
        /// <summary>
        /// N backs SelectNo and is declared after SI, but ToString writes it before SI, so the
        /// output order is set only by the Append calls.
        /// </summary>
        private string N = string.Empty;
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

        /// <summary>
        /// 证号
        /// </summary>
        public string SelectNo
        {
            get { return N; }
            set { N = value; }
        }
        #endregion

        #region 工具名义


        /// <summary>
        /// 响应类型
        /// </summary>
        public override ResponseVO GetResponseVO()
        {
            // A new response object is returned each time.
            return new SaleSubmitNumResponseVO();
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
            protocolName = EProtocolName.submit_num.ToString();
        }

        public override string ToString()
        {
            StringBuilder sbString = new StringBuilder();
            sbString.Append("##########" + protocolName + "##########\r\n");

            sbString.Append("<U>" + U + "</U>");
            sbString.Append("<DAI>" + DAI + "</DAI>");
            // With UserID "u", DeliveryApplyID "D1", SelectNo "0007" and SessionID "s", the body
            // reads <U>u</U><DAI>D1</DAI><N>0007</N><SI>s</SI>. The leading zeros survive because
            // N stays a string.
            sbString.Append("<N>" + N + "</N>");
            sbString.Append("<SI>" + SI + "</SI>");

            return sbString.ToString();
        }
        #endregion
    }
}
