namespace BankProtocol.Zenvovel.VO.BankInfoVO
{
    /// <summary>
    /// 一个资金池的总资金
    /// </summary>
    public class TotalFundsInfo
    {
        #region 需要传输的字段

        /// <summary>
        /// 资金池名称
        /// </summary>
        private string FN;

        /// <summary>
        /// 余额
        /// </summary>
        private string BL;

        /// <summary>
        /// 可用资金
        /// </summary>
        private string AF;

        /// <summary>
        /// 冻结资金
        /// </summary>
        private string FF;

        #endregion

        #region 对外属性

        /// <summary>
        /// 资金池名称（FN）
        /// </summary>
        public string FundsFoolName
        {
            get { return this.FN; }
        }

        /// <summary>
        /// 余额（BL）
        /// </summary>
        public string Balance
        {
            get { return this.BL; }
        }

        /// <summary>
        /// 可用资金（AF）
        /// </summary>
        public string AvailableFunds
        {
            get { return this.AF; }
        }

        /// <summary>
        /// 冻结资金（FF）
        /// </summary>
        public string FrozenFunds
        {
            get { return this.FF; }
        }

        #endregion
    }
}
