namespace BankProtocol.Zenvovel.VO.BankInfoVO
{
    /// <summary>
    /// 资金所属人
    /// </summary>
    public class BelongerManInfoVO
    {
        #region 需要传输的字段

        /// <summary>
        /// 所属人
        /// </summary>
        private string BM;

        /// <summary>
        /// 所属人类型
        /// </summary>
        private string BMT;

        /// <summary>
        /// 资金账户类型（0 主账户，1 附属账户）
        /// </summary>
        private string FAT;

        #endregion

        #region 对外属性

        /// <summary>
        /// 所属人（BM）
        /// </summary>
        public string BelongMan
        {
            get { return this.BM; }
        }

        /// <summary>
        /// 所属人类型（BMT）
        /// </summary>
        public string BelongManType
        {
            get { return this.BMT; }
        }

        /// <summary>
        /// 资金账户类型（0 主账户，1 附属账户）（FAT）
        /// </summary>
        public string FundAccountType
        {
            get { return this.FAT; }
        }

        #endregion
    }
}
