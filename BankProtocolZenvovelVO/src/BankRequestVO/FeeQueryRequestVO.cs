using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BankProtocol.Zenvovel.VO.BankResponseVO;

namespace BankProtocol.Zenvovel.VO.BankRequestVO
{
    /// <summary>
    /// 出入金手续费查询请求（fee_query）
    /// </summary>
    public class FeeQueryRequestVO : RequestVO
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
        /// 出入金金额
        /// </summary>
        private string IM;

        /// <summary>
        /// 出入金类型（0 入金，1 出金）
        /// </summary>
        private string IT;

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
            return new FeeQueryResponseVO();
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
            this.protocolName = EProtocolName.fee_query.ToString();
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
        /// 出入金金额（IM）
        /// </summary>
        public double InoutMoney
        {
            get { return ConvertType.StrToDouble(this.IM); }
            set { this.IM = value.ToString(); }
        }

        /// <summary>
        /// 出入金类型（0 入金，1 出金）（IT）
        /// </summary>
        public short InoutType
        {
            get { return ConvertType.StrToShort(this.IT); }
            set { this.IT = value.ToString(); }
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
