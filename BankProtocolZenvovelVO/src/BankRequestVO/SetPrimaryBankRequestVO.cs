/*
 * Describes the set_primary_bank request. It carries a user ID, a bank ID and a session number,
 * and it pairs with SetPrimaryBankResponseVO through a shared protocol name. The user ID and bank
 * ID pass through unchanged. The session number is converted between long and its string form on
 * each access.
 */
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BankProtocol.Zenvovel.VO.BankResponseVO;

namespace BankProtocol.Zenvovel.VO.BankRequestVO
{
    /// <summary>
    /// 设置主银行请求（set_primary_bank）
    /// </summary>
    public class SetPrimaryBankRequestVO : RequestVO
    {
        #region 需要传输的字段

        /// <summary>
        /// 用户编号
        /// </summary>
        private string U;

        /// <summary>
        /// 银行编号
        /// </summary>
        private string BI;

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
            // Each call builds a fresh response instance; no response object is cached on the
            // request.
            return new SetPrimaryBankResponseVO();
        }

        /// <summary>
        /// 协议是否需要使用安全通道进行传输
        /// </summary>
        public override bool IsSafeCommunicateUrl()
        {
            // Fixed at true for this protocol, whatever the field contents.
            return true;
        }

        /// <summary>
        /// 设置协议名称
        /// </summary>
        protected override void SetProtocolName()
        {
            // Produces "set_primary_bank" from the enum member name. It has to match the name in
            // SetPrimaryBankResponseVO, or the request and reply carry different protocol names.
            this.protocolName = EProtocolName.set_primary_bank.ToString();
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
        /// 银行编号（BI）
        /// </summary>
        public string BankID
        {
            // Stored exactly as given: it is not parsed or checked, and null is accepted, unlike
            // SessionID.
            get { return this.BI; }
            set { this.BI = value; }
        }

        /// <summary>
        /// 会话编号（SI）
        /// </summary>
        public long SessionID
        {
            // SI holds the text form. For example, setting 1001 stores "1001", and reading sends
            // it back through StrToLong.
            get { return ConvertType.StrToLong(this.SI); }
            set { this.SI = value.ToString(); }
        }

        #endregion
    }
}
