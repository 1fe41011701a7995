using UtilCommon;

namespace BankProtocol.Zenvovel.VO.BankInfoVO
{
    /// <summary>
    /// 资金划转记录
    /// </summary>
    public class TransferFundsRecordInfoVO
    {
        #region 需要传输的字段

        /// <summary>
        /// 流水号
        /// </summary>
        private string RFN;

        /// <summary>
        /// 划出资金池编号
        /// </summary>
        private string FPN;

        /// <summary>
        /// 划入资金池编号
        /// </summary>
        private string IFPN;

        /// <summary>
        /// 划出所属人
        /// </summary>
        private string OBM;

        /// <summary>
        /// 划入所属人
        /// </summary>
        private string IBM;

        /// <summary>
        /// 划转金额
        /// </summary>
        private string TM;

        /// <summary>
        /// 状态（1 成功，0 处理中，-1 失败）
        /// </summary>
        private string ST;

        /// <summary>
        /// 划转时间
        /// </summary>
        private string TT;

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
        /// 划出资金池编号（FPN）
        /// </summary>
        public string FundspoolNumber
        {
            get { return this.FPN; }
        }

        /// <summary>
        /// 划入资金池编号（IFPN）
        /// </summary>
        public string InFundspoolNumber
        {
            get { return this.IFPN; }
        }

        /// <summary>
        /// 划出所属人（OBM）
        /// </summary>
        public string OutBelongMan
        {
            get { return this.OBM; }
        }

        /// <summary>
        /// 划入所属人（IBM）
        /// </summary>
        public string InBelongMan
        {
            get { return this.IBM; }
        }

        /// <summary>
        /// 划转金额（TM）
        /// </summary>
        public double TransferMoney
        {
            get { return ConvertType.StrToDouble(this.TM); }
        }

        /// <summary>
        /// 状态（1 成功，0 处理中，-1 失败）（ST）
        /// </summary>
        public string State
        {
            get { return this.ST; }
        }

        /// <summary>
        /// 划转时间（TT）
        /// </summary>
        public string TransferTime
        {
            get { return this.TT; }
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
