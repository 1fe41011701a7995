/*
 * Forms the issue_resale_query request from a user ID and a session ID. SetProtocolName fixes
 * protocolName to the enum member name, which ToString places between two runs of ten hashes
 * before the U and SI tags.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;


namespace SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO
{
    /// <summary>
    /// 转卖查询
    /// </summary>
    public class SaleResaleQueryRequestVO : RequestVO
    {
        #region 私有成员
        private string U = string.Empty;
        /// <summary>
        /// SI backs SessionID and, like U, starts empty, so an instance with nothing set renders
        /// &lt;U&gt;&lt;/U&gt;&lt;SI&gt;&lt;/SI&gt; after the header.
        /// </summary>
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
            // Returns a new SaleResaleQueryResponseVO on each call.
            return new SaleResaleQueryResponseVO();
        }


        /// <summary>是否安全通讯
        /// </summary>
        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }


        /// <summary>设置协议名
        /// 
        /// </summary>
        protected override void SetProtocolName()
        {
            protocolName = EProtocolName.issue_resale_query.ToString();
        }


        public override string ToString()
        {
            StringBuilder sbString = new StringBuilder();
            sbString.Append("##########" + protocolName + "##########\r\n");

            sbString.Append("<U>" + U + "</U>");
            // SI is always the last tag, and nothing is appended after it.
            sbString.Append("<SI>" + SI + "</SI>");

            return sbString.ToString();
        }
        #endregion
    }
}
