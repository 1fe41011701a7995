using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace BankProtocol.Zenvovel.VO.BankResultVO
{
    /// <summary>
    /// 签约信息查询的返回结果
    /// </summary>
    public class RegestInfoQueryResultVO : ResultVO
    {
        #region 需要传输的字段

        /// <summary>
        /// 账户名称
        /// </summary>
        private string AN;

        /// <summary>
        /// 证件号码
        /// </summary>
        private string CI;

        /// <summary>
        /// 证件类型
        /// </summary>
        private string CT;

        /// <summary>
        /// 客户类型（1 企业，2 个人）
        /// </summary>
        private string UT;

        /// <summary>
        /// 是否签约过银行（1 是）
        /// </summary>
        private string IHR;

        #endregion

        #region 对外属性

        /// <summary>
        /// 账户名称（AN）
        /// </summary>
        public string AccountName
        {
            get { return this.AN; }
        }

        /// <summary>
        /// 证件号码（CI）
        /// </summary>
        public string CardID
        {
            get { return this.CI; }
        }

        /// <summary>
        /// 证件类型（CT）
        /// </summary>
        public string CardType
        {
            get { return this.CT; }
        }

        /// <summary>
        /// 客户类型（1 企业，2 个人）（UT）
        /// </summary>
        public string UserType
        {
            get { return this.UT; }
        }

        /// <summary>
        /// 是否签约过银行（1 是）（IHR）
        /// </summary>
        public string IsHasRegested
        {
            get { return this.IHR; }
        }

        #endregion
    }
}
