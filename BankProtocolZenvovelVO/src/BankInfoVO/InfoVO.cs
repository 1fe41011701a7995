namespace BankProtocol.Zenvovel.VO.BankInfoVO
{
    /// <summary>
    /// 银行网页参数（键值对）
    /// </summary>
    public class InfoVO
    {
        #region 需要传输的字段

        /// <summary>
        /// 参数名
        /// </summary>
        private string K;

        /// <summary>
        /// 参数值
        /// </summary>
        private string V;

        #endregion

        #region 对外属性

        /// <summary>
        /// 参数名（K）
        /// </summary>
        public string Key
        {
            get { return this.K; }
        }

        /// <summary>
        /// 参数值（V）
        /// </summary>
        public string Value
        {
            get { return this.V; }
        }

        #endregion
    }
}
