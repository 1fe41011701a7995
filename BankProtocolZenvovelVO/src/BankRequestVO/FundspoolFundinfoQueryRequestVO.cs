using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BankProtocol.Zenvovel.VO.BankResponseVO;

namespace BankProtocol.Zenvovel.VO.BankRequestVO
{
    /// <summary>
    /// 资金池资金查询请求（fundspool_fundinfo_query）
    /// </summary>
    public class FundspoolFundinfoQueryRequestVO : RequestVO
    {
        #region 需要传输的字段

        /// <summary>
        /// 用户编号
        /// </summary>
        private string U;

        /// <summary>
        /// 资金池编号
        /// </summary>
        private string FPI;

        /// <summary>
        /// 资金密码
        /// </summary>
        private string FP;

        /// <summary>
        /// 是否查询附属账户（1 是，0 否）
        /// </summary>
        private string IQAC;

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
            return new FundspoolFundinfoQueryResponseVO();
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
            this.protocolName = EProtocolName.fundspool_fundinfo_query.ToString();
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
        /// 资金池编号（FPI）
        /// </summary>
        public string FundspoolID
        {
            get { return this.FPI; }
            set { this.FPI = value; }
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
        /// 是否查询附属账户（1 是，0 否）（IQAC）
        /// </summary>
        public short IsQueryAdditionCount
        {
            get { return ConvertType.StrToShort(this.IQAC); }
            set { this.IQAC = value.ToString(); }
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
