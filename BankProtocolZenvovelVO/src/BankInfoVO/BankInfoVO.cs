using UtilCommon;

namespace BankProtocol.Zenvovel.VO.BankInfoVO
{
    /// <summary>
    /// 银行信息
    /// </summary>
    public class BankInfoVO
    {
        #region 需要传输的字段

        /// <summary>
        /// 银行编号
        /// </summary>
        private string BI;

        /// <summary>
        /// 银行名称
        /// </summary>
        private string BN;

        /// <summary>
        /// 银行密码的叫法（如“银行密码”“取款密码”）
        /// </summary>
        private string BPN;

        /// <summary>
        /// 转账开始时间
        /// </summary>
        private string STT;

        /// <summary>
        /// 转账结束时间
        /// </summary>
        private string ETT;

        /// <summary>
        /// 签约是否需要支行号（1 需要）
        /// </summary>
        private string INSBN;

        /// <summary>
        /// 是否支持市场端签约（1 支持）
        /// </summary>
        private string ISMR;

        /// <summary>
        /// 是否支持市场端解约（1 支持）
        /// </summary>
        private string ISMDR;

        /// <summary>
        /// 是否支持市场端入金（1 支持）
        /// </summary>
        private string ISMIF;

        /// <summary>
        /// 是否支持市场端出金（1 支持）
        /// </summary>
        private string ISMOF;

        /// <summary>
        /// 是否支持查询银行卡余额（1 支持）
        /// </summary>
        private string ISQB;

        /// <summary>
        /// 签约是否需要银行密码（1 需要）
        /// </summary>
        private string MRBP;

        /// <summary>
        /// 签约是否需要资金密码（1 需要）
        /// </summary>
        private string MRFP;

        /// <summary>
        /// 解约是否需要银行密码（1 需要）
        /// </summary>
        private string MDRBP;

        /// <summary>
        /// 解约是否需要资金密码（1 需要）
        /// </summary>
        private string MDRFP;

        /// <summary>
        /// 入金是否需要银行密码（1 需要）
        /// </summary>
        private string MIFBP;

        /// <summary>
        /// 入金是否需要资金密码（1 需要）
        /// </summary>
        private string MIFFP;

        /// <summary>
        /// 出金是否需要银行密码（1 需要）
        /// </summary>
        private string MOFBP;

        /// <summary>
        /// 出金是否需要资金密码（1 需要）
        /// </summary>
        private string MOFFP;

        /// <summary>
        /// 查询余额是否需要银行密码（1 需要）
        /// </summary>
        private string QBBP;

        /// <summary>
        /// 查询余额是否需要资金密码（1 需要）
        /// </summary>
        private string QBFP;

        /// <summary>
        /// 客户端转账方式（0 普通，1 云转账）
        /// </summary>
        private string PSS;

        /// <summary>
        /// 当前用户的签约状态（1 已签约，-1 未签约）
        /// </summary>
        private string RS;

        #endregion

        #region 对外属性

        /// <summary>
        /// 银行编号（BI）
        /// </summary>
        public string BankID
        {
            get { return this.BI; }
        }

        /// <summary>
        /// 银行名称（BN）
        /// </summary>
        public string BankName
        {
            get { return this.BN; }
        }

        /// <summary>
        /// 银行密码的叫法（如“银行密码”“取款密码”）（BPN）
        /// </summary>
        public string BankPasswordName
        {
            get { return this.BPN; }
        }

        /// <summary>
        /// 转账开始时间（STT）
        /// </summary>
        public string StartTransferAccountsTime
        {
            get { return this.STT; }
        }

        /// <summary>
        /// 转账结束时间（ETT）
        /// </summary>
        public string EndTransferAccountsTime
        {
            get { return this.ETT; }
        }

        /// <summary>
        /// 签约是否需要支行号（1 需要）（INSBN）
        /// </summary>
        public bool IsNeeSubBankNumber
        {
            get { return this.INSBN == "1"; }
        }

        /// <summary>
        /// 是否支持市场端签约（1 支持）（ISMR）
        /// </summary>
        public bool IsSupportMarketRegest
        {
            get { return this.ISMR == "1"; }
        }

        /// <summary>
        /// 是否支持市场端解约（1 支持）（ISMDR）
        /// </summary>
        public bool IsSupportMarketDeleteRegest
        {
            get { return this.ISMDR == "1"; }
        }

        /// <summary>
        /// 是否支持市场端入金（1 支持）（ISMIF）
        /// </summary>
        public bool IsSupportMarketInFund
        {
            get { return this.ISMIF == "1"; }
        }

        /// <summary>
        /// 是否支持市场端出金（1 支持）（ISMOF）
        /// </summary>
        public bool IsSupportMarketOutFund
        {
            get { return this.ISMOF == "1"; }
        }

        /// <summary>
        /// 是否支持查询银行卡余额（1 支持）（ISQB）
        /// </summary>
        public bool IsSupportQueryBalance
        {
            get { return this.ISQB == "1"; }
        }

        /// <summary>
        /// 签约是否需要银行密码（1 需要）（MRBP）
        /// </summary>
        public bool MarketRegestIsNeedBankPassword
        {
            get { return this.MRBP == "1"; }
        }

        /// <summary>
        /// 签约是否需要资金密码（1 需要）（MRFP）
        /// </summary>
        public bool MarketRegestIsNeedFundPassword
        {
            get { return this.MRFP == "1"; }
        }

        /// <summary>
        /// 解约是否需要银行密码（1 需要）（MDRBP）
        /// </summary>
        public bool MarketDeleteRegestIsNeedBankPassword
        {
            get { return this.MDRBP == "1"; }
        }

        /// <summary>
        /// 解约是否需要资金密码（1 需要）（MDRFP）
        /// </summary>
        public bool MarketDeleteRegestIsNeedFundPassword
        {
            get { return this.MDRFP == "1"; }
        }

        /// <summary>
        /// 入金是否需要银行密码（1 需要）（MIFBP）
        /// </summary>
        public bool MarketInFundIsNeedBankPassword
        {
            get { return this.MIFBP == "1"; }
        }

        /// <summary>
        /// 入金是否需要资金密码（1 需要）（MIFFP）
        /// </summary>
        public bool MarketInFundIsNeedFundPassword
        {
            get { return this.MIFFP == "1"; }
        }

        /// <summary>
        /// 出金是否需要银行密码（1 需要）（MOFBP）
        /// </summary>
        public bool MarketOutFundIsNeedBankPassword
        {
            get { return this.MOFBP == "1"; }
        }

        /// <summary>
        /// 出金是否需要资金密码（1 需要）（MOFFP）
        /// </summary>
        public bool MarketOutFundIsNeedFundPassword
        {
            get { return this.MOFFP == "1"; }
        }

        /// <summary>
        /// 查询余额是否需要银行密码（1 需要）（QBBP）
        /// </summary>
        public bool QueryBalanceIsNeedBankPassword
        {
            get { return this.QBBP == "1"; }
        }

        /// <summary>
        /// 查询余额是否需要资金密码（1 需要）（QBFP）
        /// </summary>
        public bool QueryBalanceIsNeedFundPassword
        {
            get { return this.QBFP == "1"; }
        }

        /// <summary>
        /// 客户端转账方式（0 普通，1 云转账）（PSS）
        /// </summary>
        public string PCSpecialState
        {
            get { return this.PSS; }
        }

        /// <summary>
        /// 当前用户的签约状态（1 已签约，-1 未签约）（RS）
        /// </summary>
        public int RegestState
        {
            get { return ConvertType.StrToInt(this.RS); }
        }

        #endregion
    }
}
