namespace BankProtocol.Zenvovel.VO.BankInfoVO
{
    /// <summary>
    /// 证件类型
    /// </summary>
    public class CardTypeInfoVO
    {
        #region 需要传输的字段

        /// <summary>
        /// 证件类型编号
        /// </summary>
        private string CTI;

        /// <summary>
        /// 证件类型名称
        /// </summary>
        private string CTN;

        /// <summary>
        /// 适用的客户类型（1 企业，2 个人）
        /// </summary>
        private string UT;

        #endregion

        #region 对外属性

        /// <summary>
        /// 证件类型编号（CTI）
        /// </summary>
        public string CardTypeID
        {
            get { return this.CTI; }
        }

        /// <summary>
        /// 证件类型名称（CTN）
        /// </summary>
        public string CardTypeName
        {
            get { return this.CTN; }
        }

        /// <summary>
        /// 适用的客户类型（1 企业，2 个人）（UT）
        /// </summary>
        public string UserType
        {
            get { return this.UT; }
        }

        #endregion
    }
}
