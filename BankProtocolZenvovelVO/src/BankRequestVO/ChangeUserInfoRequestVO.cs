/*
 * Builds a request to change a customer's details: account name, certificate type, certificate
 * number and customer type, keyed by user number and session number. The public properties write
 * straight into short-named private string fields, and every field except SI passes through as
 * unchanged text. The overrides tie the request to the change_user_info name, to
 * ChangeUserInfoResponseVO and to the secure channel.
 */
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BankProtocol.Zenvovel.VO.BankResponseVO;

namespace BankProtocol.Zenvovel.VO.BankRequestVO
{
    /// <summary>
    /// 修改客户信息请求（change_user_info）
    /// </summary>
    public class ChangeUserInfoRequestVO : RequestVO
    {
        #region 需要传输的字段

        /// <summary>
        /// 用户编号
        /// </summary>
        private string U;

        /// <summary>
        /// 账户名称
        /// </summary>
        private string AN;

        /// <summary>
        /// 证件类型
        /// </summary>
        private string CT;

        /// <summary>
        /// 证件号码
        /// </summary>
        private string CI;

        /// <summary>
        /// 客户类型
        /// </summary>
        private string UT;

        /// <summary>
        /// 会话编号
        /// </summary>
        private string SI;

        #endregion

        /// <summary>
        /// 获取对应的应答值对象
        /// </summary>
        public override ResponseVO GetResponseVO()
        {
            // Creates a fresh ChangeUserInfoResponseVO on every call, so each request gets its own
            // reply object.
            return new ChangeUserInfoResponseVO();
        }

        /// <summary>
        /// 协议是否需要使用安全通道进行传输
        /// </summary>
        public override bool IsSafeCommunicateUrl()
        {
            // Returns true with no condition, as the balance query does; the request carries a
            // certificate number and an account name.
            return true;
        }

        /// <summary>
        /// 设置协议名称
        /// </summary>
        protected override void SetProtocolName()
        {
            // Uses the enum member's identifier as the name text, so renaming change_user_info in
            // EProtocolName renames the protocol.
            this.protocolName = EProtocolName.change_user_info.ToString();
        }

        #region 对外属性

        /// <summary>
        /// 用户编号（U）
        /// </summary>
        public string UserID
        {
            get { return this.U; }
            set { this.U = value; }
        }

        /// <summary>
        /// 账户名称（AN）
        /// </summary>
        public string AccountName
        {
            get { return this.AN; }
            set { this.AN = value; }
        }

        /// <summary>
        /// 证件类型（CT）
        /// </summary>
        public string CardType
        {
            get { return this.CT; }
            set { this.CT = value; }
        }

        /// <summary>
        /// 证件号码（CI）
        /// </summary>
        public string CardID
        {
            get { return this.CI; }
            set { this.CI = value; }
        }

        /// <summary>
        /// 客户类型（UT）
        /// </summary>
        public string UserType
        {
            get { return this.UT; }
            // The setter stores the customer type exactly as given and checks no value.
            set { this.UT = value; }
        }

        /// <summary>
        /// 会话编号（SI）
        /// </summary>
        public long SessionID
        {
            // Only the session number is typed. It is set as a long, stored as its ToString text
            // and parsed back with ConvertType.StrToLong; for example, 1001 becomes "1001" and
            // reads back as 1001.
            get { return ConvertType.StrToLong(this.SI); }
            set { this.SI = value.ToString(); }
        }

        #endregion
    }
}
