using UtilCommon;

namespace BankProtocol.Zenvovel.VO.BankInfoVO
{
    /// <summary>
    /// 资金流水
    /// </summary>
    public class FundsflowInfoVO
    {
        #region 需要传输的字段

        /// <summary>
        /// 流水号
        /// </summary>
        private string FID;

        /// <summary>
        /// 摘要编号
        /// </summary>
        private string ABN;

        /// <summary>
        /// 摘要
        /// </summary>
        private string ABS;

        /// <summary>
        /// 业务单号
        /// </summary>
        private string ONO;

        /// <summary>
        /// 业务名称
        /// </summary>
        private string ONM;

        /// <summary>
        /// 发生额（收入为正，支出为负）
        /// </summary>
        private string ACC;

        /// <summary>
        /// 发生后余额
        /// </summary>
        private string AMT;

        /// <summary>
        /// 对方账户
        /// </summary>
        private string AA;

        /// <summary>
        /// 操作人
        /// </summary>
        private string OPR;

        /// <summary>
        /// 发生时间
        /// </summary>
        private string HT;

        #endregion

        #region 对外属性

        /// <summary>
        /// 流水号（FID）
        /// </summary>
        public long RecordFlowNumber
        {
            get { return ConvertType.StrToLong(this.FID); }
        }

        /// <summary>
        /// 摘要编号（ABN）
        /// </summary>
        public string AbstractNumber
        {
            get { return this.ABN; }
        }

        /// <summary>
        /// 摘要（ABS）
        /// </summary>
        public string AbstractName
        {
            get { return this.ABS; }
        }

        /// <summary>
        /// 业务单号（ONO）
        /// </summary>
        public string OperatorNO
        {
            get { return this.ONO; }
        }

        /// <summary>
        /// 业务名称（ONM）
        /// </summary>
        public string OperationName
        {
            get { return this.ONM; }
        }

        /// <summary>
        /// 发生额（收入为正，支出为负）（ACC）
        /// </summary>
        public double Accrual
        {
            get { return ConvertType.StrToDouble(this.ACC); }
        }

        /// <summary>
        /// 发生后余额（AMT）
        /// </summary>
        public double AmountMoney
        {
            get { return ConvertType.StrToDouble(this.AMT); }
        }

        /// <summary>
        /// 对方账户（AA）
        /// </summary>
        public string AdditionAccount
        {
            get { return this.AA; }
        }

        /// <summary>
        /// 操作人（OPR）
        /// </summary>
        public string Operator
        {
            get { return this.OPR; }
        }

        /// <summary>
        /// 发生时间（HT）
        /// </summary>
        public string HappenTime
        {
            get { return this.HT; }
        }

        #endregion
    }
}
