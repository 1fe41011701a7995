using UtilCommon;

namespace BankProtocol.Zenvovel.VO.BankInfoVO
{
    /// <summary>
    /// 出入金记录
    /// </summary>
    public class InoutFundsRecordInfoVO
    {
        #region 需要传输的字段

        /// <summary>
        /// 流水号
        /// </summary>
        private string RFN;

        /// <summary>
        /// 市场流水号
        /// </summary>
        private string MFN;

        /// <summary>
        /// 转账银行编号
        /// </summary>
        private string TBI;

        /// <summary>
        /// 出入金类型（0 入金，1 出金）
        /// </summary>
        private string IOT;

        /// <summary>
        /// 金额
        /// </summary>
        private string IM;

        /// <summary>
        /// 资金池编号
        /// </summary>
        private string FPI;

        /// <summary>
        /// 手续费
        /// </summary>
        private string FEE;

        /// <summary>
        /// 状态（0 待审核，1 成功，-1 失败，2 银行处理中，3 银行结果未知，4 被冲正，5 审核拒绝）
        /// </summary>
        private string ST;

        /// <summary>
        /// 备注
        /// </summary>
        private string NT;

        /// <summary>
        /// 出入金时间
        /// </summary>
        private string IOTM;

        /// <summary>
        /// 操作人
        /// </summary>
        private string OM;

        /// <summary>
        /// 操作人类型（0 系统，1 交易员，2 管理员）
        /// </summary>
        private string OMT;

        #endregion

        #region 对外属性

        /// <summary>
        /// 流水号（RFN）
        /// </summary>
        public long RecordFlowNumber
        {
            get { return ConvertType.StrToLong(this.RFN); }
        }

        /// <summary>
        /// 市场流水号（MFN）
        /// </summary>
        public string MarketFlowNumber
        {
            get { return this.MFN; }
        }

        /// <summary>
        /// 转账银行编号（TBI）
        /// </summary>
        public string TransferBankID
        {
            get { return this.TBI; }
        }

        /// <summary>
        /// 出入金类型（0 入金，1 出金）（IOT）
        /// </summary>
        public string InoutOpertionType
        {
            get { return this.IOT; }
        }

        /// <summary>
        /// 金额（IM）
        /// </summary>
        public double InoutMoney
        {
            get { return ConvertType.StrToDouble(this.IM); }
        }

        /// <summary>
        /// 资金池编号（FPI）
        /// </summary>
        public string FundspoolID
        {
            get { return this.FPI; }
        }

        /// <summary>
        /// 手续费（FEE）
        /// </summary>
        public double Fee
        {
            get { return ConvertType.StrToDouble(this.FEE); }
        }

        /// <summary>
        /// 状态（0 待审核，1 成功，-1 失败，2 银行处理中，3 银行结果未知，4 被冲正，5 审核拒绝）（ST）
        /// </summary>
        public string State
        {
            get { return this.ST; }
        }

        /// <summary>
        /// 备注（NT）
        /// </summary>
        public string Note
        {
            get { return this.NT; }
        }

        /// <summary>
        /// 出入金时间（IOTM）
        /// </summary>
        public string InoutTime
        {
            get { return this.IOTM; }
        }

        /// <summary>
        /// 操作人（OM）
        /// </summary>
        public string OperationMan
        {
            get { return this.OM; }
        }

        /// <summary>
        /// 操作人类型（0 系统，1 交易员，2 管理员）（OMT）
        /// </summary>
        public string OperationManType
        {
            get { return this.OMT; }
        }

        #endregion
    }
}
