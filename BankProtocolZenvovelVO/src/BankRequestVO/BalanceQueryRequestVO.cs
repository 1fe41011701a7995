/*
 * Builds a bank-card balance query request. Callers fill in the user, bank, passwords and session
 * through the public properties, which write straight into short-named private string fields. The
 * three overrides tie the request to the balance_query protocol name, to BalanceQueryResponseVO
 * and to the secure channel.
 */
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BankProtocol.Zenvovel.VO.BankResponseVO;

namespace BankProtocol.Zenvovel.VO.BankRequestVO
{
    /// <summary>
    /// 银行卡余额查询请求（balance_query）
    /// </summary>
    public class BalanceQueryRequestVO : RequestVO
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
        /// 银行密码
        /// </summary>
        private string BP;

        /// <summary>
        /// 资金密码
        /// </summary>
        private string FP;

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
            // Returns a new response object on each call, so two requests never share one reply
            // instance.
            return new BalanceQueryResponseVO();
        }

        /// <summary>
        /// 协议是否需要使用安全通道进行传输
        /// </summary>
        public override bool IsSafeCommunicateUrl()
        {
            // Returns true with no condition; this request holds both the bank password and the
            // fund password.
            return true;
        }

        /// <summary>
        /// 设置协议名称
        /// </summary>
        protected override void SetProtocolName()
        {
            // The text is the enum member's identifier, so renaming balance_query in EProtocolName
            // also changes protocolName.
            this.protocolName = EProtocolName.balance_query.ToString();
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
            get { return this.BI; }
            set { this.BI = value; }
        }

        /// <summary>
        /// 银行密码（BP）
        /// </summary>
        public string BankPassword
        {
            get { return this.BP; }
            set { this.BP = value; }
        }

        /// <summary>
        /// 资金密码（FP）
        /// </summary>
        public string FundPassword
        {
            get { return this.FP; }
            set { this.FP = value; }
        }

        /// <summary>
        /// 会话编号（SI）
        /// </summary>
        public long SessionID
        {
            // SI keeps the session number as text. The getter parses it back with
            // ConvertType.StrToLong, so setting 42 stores "42" and reads back as 42.
            get { return ConvertType.StrToLong(this.SI); }
            set { this.SI = value.ToString(); }
        }

        #endregion
    }
}
