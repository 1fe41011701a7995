namespace BankProtocol.Zenvovel.VO.BankInfoVO
{
    /// <summary>
    /// 特约银行信息
    /// </summary>
    public class SpecialBankInfoVO
    {
        #region 需要传输的字段

        /// <summary>
        /// 银行编号
        /// </summary>
        private string BI;

        /// <summary>
        /// 特约银行签约网页地址
        /// </summary>
        private string SBU;

        #endregion

        #region 对外属性

        /// <summary>
        /// 银行编号（BI）
        /// </summary>
        public string BankID
        {
            get { return this.BI; }
        }

        /// <summary>
        /// 特约银行签约网页地址（SBU）
        /// </summary>
        public string SpecialBankUrl
        {
            get { return this.SBU; }
        }

        #endregion
    }
}
