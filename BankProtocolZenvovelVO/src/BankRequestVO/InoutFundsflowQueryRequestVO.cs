using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BankProtocol.Zenvovel.VO.BankResponseVO;

namespace BankProtocol.Zenvovel.VO.BankRequestVO
{
    /// <summary>
    /// 出入金记录查询请求（inout_funds_flow_query）
    /// </summary>
    public class InoutFundsflowQueryRequestVO : RequestVO
    {
        #region 需要传输的字段

        /// <summary>
        /// 用户编号
        /// </summary>
        private string U;

        /// <summary>
        /// 开始日期
        /// </summary>
        private string SDT;

        /// <summary>
        /// 结束日期
        /// </summary>
        private string EDT;

        /// <summary>
        /// 当前页码
        /// </summary>
        private string PN;

        /// <summary>
        /// 每页条数
        /// </summary>
        private string PS;

        /// <summary>
        /// 出入金类型（-1 全部，0 入金，1 出金）
        /// </summary>
        private string OT;

        /// <summary>
        /// 状态（-100 全部）
        /// </summary>
        private string ST;

        /// <summary>
        /// 转账银行编号（All 全部）
        /// </summary>
        private string TBN;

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
            return new InoutFundsflowQueryResponseVO();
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
            this.protocolName = EProtocolName.inout_funds_flow_query.ToString();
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
        /// 开始日期（SDT）
        /// </summary>
        public string StartDate
        {
            get { return this.SDT; }
            set { this.SDT = value; }
        }

        /// <summary>
        /// 结束日期（EDT）
        /// </summary>
        public string EndDate
        {
            get { return this.EDT; }
            set { this.EDT = value; }
        }

        /// <summary>
        /// 当前页码（PN）
        /// </summary>
        public string CurPageNumber
        {
            get { return this.PN; }
            set { this.PN = value; }
        }

        /// <summary>
        /// 每页条数（PS）
        /// </summary>
        public string RowsOfPage
        {
            get { return this.PS; }
            set { this.PS = value; }
        }

        /// <summary>
        /// 出入金类型（-1 全部，0 入金，1 出金）（OT）
        /// </summary>
        public int OperationType
        {
            get { return ConvertType.StrToInt(this.OT); }
            set { this.OT = value.ToString(); }
        }

        /// <summary>
        /// 状态（-100 全部）（ST）
        /// </summary>
        public int State
        {
            get { return ConvertType.StrToInt(this.ST); }
            set { this.ST = value.ToString(); }
        }

        /// <summary>
        /// 转账银行编号（All 全部）（TBN）
        /// </summary>
        public string TransferBankNo
        {
            get { return this.TBN; }
            set { this.TBN = value; }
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
