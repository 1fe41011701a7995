using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BankProtocol.Zenvovel.VO.BankResponseVO;

namespace BankProtocol.Zenvovel.VO.BankRequestVO
{
    /// <summary>
    /// 资金流水查询请求（funds_flow_query）
    /// </summary>
    public class FundsflowQueryRequestVO : RequestVO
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
        /// 当前页码
        /// </summary>
        private string PN;

        /// <summary>
        /// 每页条数
        /// </summary>
        private string PS;

        /// <summary>
        /// 排序字段
        /// </summary>
        private string SF;

        /// <summary>
        /// 排序方向（1 降序）
        /// </summary>
        private string SD;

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
            return new FundsflowQueryResponseVO();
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
            this.protocolName = EProtocolName.funds_flow_query.ToString();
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
        public string FundPoolIndex
        {
            get { return this.FPI; }
            set { this.FPI = value; }
        }

        /// <summary>
        /// 当前页码（PN）
        /// </summary>
        public long CurPageNumber
        {
            get { return ConvertType.StrToLong(this.PN); }
            set { this.PN = value.ToString(); }
        }

        /// <summary>
        /// 每页条数（PS）
        /// </summary>
        public long RowsOfPage
        {
            get { return ConvertType.StrToLong(this.PS); }
            set { this.PS = value.ToString(); }
        }

        /// <summary>
        /// 排序字段（SF）
        /// </summary>
        public string SortField
        {
            get { return this.SF; }
            set { this.SF = value; }
        }

        /// <summary>
        /// 排序方向（1 降序）（SD）
        /// </summary>
        public int SortDirect
        {
            get { return ConvertType.StrToInt(this.SD); }
            set { this.SD = value.ToString(); }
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
