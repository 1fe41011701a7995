using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BankProtocol.Zenvovel.VO.BankResponseVO;

namespace BankProtocol.Zenvovel.VO.BankRequestVO
{
    /// <summary>
    /// 银行签约请求（regest_bank）
    /// </summary>
    public class RegestBankRequestVO : RequestVO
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
        /// 银行卡号
        /// </summary>
        private string BCN;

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
        /// 开户支行名称
        /// </summary>
        private string SBN;

        /// <summary>
        /// 开户支行号
        /// </summary>
        private string SBNO;

        /// <summary>
        /// 手机号码
        /// </summary>
        private string CPN;

        /// <summary>
        /// 电话号码
        /// </summary>
        private string PNO;

        /// <summary>
        /// 绑定邮箱
        /// </summary>
        private string BE;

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
            return new RegestBankResponseVO();
        }

        /// <summary>
        /// 协议是否需要使用安全通道进行传输
        /// </summary>
        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }

        /// <summary>
        /// 设置协议名称
        /// </summary>
        protected override void SetProtocolName()
        {
            this.protocolName = EProtocolName.regest_bank.ToString();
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
        /// 银行卡号（BCN）
        /// </summary>
        public string BankCardNumber
        {
            get { return this.BCN; }
            set { this.BCN = value; }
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
            set { this.UT = value; }
        }

        /// <summary>
        /// 开户支行名称（SBN）
        /// </summary>
        public string SubBankName
        {
            get { return this.SBN; }
            set { this.SBN = value; }
        }

        /// <summary>
        /// 开户支行号（SBNO）
        /// </summary>
        public string SubBankNumber
        {
            get { return this.SBNO; }
            set { this.SBNO = value; }
        }

        /// <summary>
        /// 手机号码（CPN）
        /// </summary>
        public string CellPhoneNumber
        {
            get { return this.CPN; }
            set { this.CPN = value; }
        }

        /// <summary>
        /// 电话号码（PNO）
        /// </summary>
        public string PhoneNumber
        {
            get { return this.PNO; }
            set { this.PNO = value; }
        }

        /// <summary>
        /// 绑定邮箱（BE）
        /// </summary>
        public string BoundEmail
        {
            get { return this.BE; }
            set { this.BE = value; }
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
            get { return ConvertType.StrToLong(this.SI); }
            set { this.SI = value.ToString(); }
        }

        #endregion
    }
}
