using UtilCommon;

namespace BankProtocol.Zenvovel.VO.BankInfoVO
{
    /// <summary>
    /// 资金池中一个所属人的资金
    /// </summary>
    public class FundspoolFundInfoVO
    {
        #region 需要传输的字段

        /// <summary>
        /// 所属人
        /// </summary>
        private string BM;

        /// <summary>
        /// 可出金额
        /// </summary>
        private string OF;

        /// <summary>
        /// 可划转金额
        /// </summary>
        private string TF;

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
        /// 可出金额（OF）
        /// </summary>
        public double OutableFunds
        {
            get { return ConvertType.StrToDouble(this.OF); }
        }

        /// <summary>
        /// 可划转金额（TF）
        /// </summary>
        public double TransferableFunds
        {
            get { return ConvertType.StrToDouble(this.TF); }
        }

        #endregion
    }
}
