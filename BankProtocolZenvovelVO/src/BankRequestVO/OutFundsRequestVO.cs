using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BankProtocol.Zenvovel.VO.BankResponseVO;

namespace BankProtocol.Zenvovel.VO.BankRequestVO
{
    /// <summary>
    /// 出金请求（out_funds）
    /// </summary>
    public class OutFundsRequestVO : RequestVO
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
        /// 出金资金池编号
        /// </summary>
        private string FPN;

        /// <summary>
        /// 出金金额
        /// </summary>
        private string AM;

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
            return new OutFundsResponseVO();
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
            this.protocolName = EProtocolName.out_funds.ToString();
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
        /// 出金资金池编号（FPN）
        /// </summary>
        public string FundspoolNumber
        {
            get { return this.FPN; }
            set { this.FPN = value; }
        }

        /// <summary>
        /// 出金金额（AM）
        /// </summary>
        public string AmountMoney
        {
            get { return this.AM; }
            set { this.AM = value; }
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
