using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BankProtocol.Zenvovel.VO.BankResponseVO;

namespace BankProtocol.Zenvovel.VO.BankRequestVO
{
    /// <summary>
    /// 资金调拨（附属账户资金划转）请求（funds_allot）
    /// </summary>
    public class FundsAllotRequestVO : RequestVO
    {
        #region 需要传输的字段

        /// <summary>
        /// 用户编号
        /// </summary>
        private string U;

        /// <summary>
        /// 划出资金池编号
        /// </summary>
        private string OFPN;

        /// <summary>
        /// 划出所属人
        /// </summary>
        private string OBM;

        /// <summary>
        /// 划出所属人类型
        /// </summary>
        private string OBMT;

        /// <summary>
        /// 划入资金池编号
        /// </summary>
        private string IFPN;

        /// <summary>
        /// 划入所属人
        /// </summary>
        private string IBM;

        /// <summary>
        /// 划入所属人类型
        /// </summary>
        private string IBMT;

        /// <summary>
        /// 划转金额
        /// </summary>
        private string TM;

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
            return new FundsAllotResponseVO();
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
            this.protocolName = EProtocolName.funds_allot.ToString();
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
        /// 划出资金池编号（OFPN）
        /// </summary>
        public string OutFundspoolNumber
        {
            get { return this.OFPN; }
            set { this.OFPN = value; }
        }

        /// <summary>
        /// 划出所属人（OBM）
        /// </summary>
        public string OutFundspoolNumberBelongMan
        {
            get { return this.OBM; }
            set { this.OBM = value; }
        }

        /// <summary>
        /// 划出所属人类型（OBMT）
        /// </summary>
        public string OutFundspoolNumberBelongManType
        {
            get { return this.OBMT; }
            set { this.OBMT = value; }
        }

        /// <summary>
        /// 划入资金池编号（IFPN）
        /// </summary>
        public string InFundspoolNumber
        {
            get { return this.IFPN; }
            set { this.IFPN = value; }
        }

        /// <summary>
        /// 划入所属人（IBM）
        /// </summary>
        public string InFundspoolNumberBelongMan
        {
            get { return this.IBM; }
            set { this.IBM = value; }
        }

        /// <summary>
        /// 划入所属人类型（IBMT）
        /// </summary>
        public string InFundspoolNumberBelongManType
        {
            get { return this.IBMT; }
            set { this.IBMT = value; }
        }

        /// <summary>
        /// 划转金额（TM）
        /// </summary>
        public string TransferMoney
        {
            get { return this.TM; }
            set { this.TM = value; }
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
