namespace BankProtocol.Zenvovel.VO.BankInfoVO
{
    /// <summary>
    /// 签约信息（一张银行卡）
    /// </summary>
    public class RegestInfoVO
    {
        #region 需要传输的字段

        /// <summary>
        /// 银行编号
        /// </summary>
        private string BI;

        /// <summary>
        /// 银行卡号
        /// </summary>
        private string BCN;

        /// <summary>
        /// 开户支行名称
        /// </summary>
        private string SBN;

        /// <summary>
        /// 开户支行号
        /// </summary>
        private string SBNO;

        /// <summary>
        /// 手机号码
        /// </summary>
        private string CPN;

        /// <summary>
        /// 电话号码
        /// </summary>
        private string PNO;

        /// <summary>
        /// 绑定邮箱
        /// </summary>
        private string BE;

        /// <summary>
        /// 是否主银行（Y 是，N 否）
        /// </summary>
        private string IPB;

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
        /// 银行卡号（BCN）
        /// </summary>
        public string BankCardNumber
        {
            get { return this.BCN; }
        }

        /// <summary>
        /// 开户支行名称（SBN）
        /// </summary>
        public string SubBankName
        {
            get { return this.SBN; }
        }

        /// <summary>
        /// 开户支行号（SBNO）
        /// </summary>
        public string SubBankNumber
        {
            get { return this.SBNO; }
        }

        /// <summary>
        /// 手机号码（CPN）
        /// </summary>
        public string CellPhoneNumber
        {
            get { return this.CPN; }
        }

        /// <summary>
        /// 电话号码（PNO）
        /// </summary>
        public string PhoneNumber
        {
            get { return this.PNO; }
        }

        /// <summary>
        /// 绑定邮箱（BE）
        /// </summary>
        public string BoundEmail
        {
            get { return this.BE; }
        }

        /// <summary>
        /// 是否主银行（Y 是，N 否）（IPB）
        /// </summary>
        public string IsPrimaryBank
        {
            get { return this.IPB; }
        }

        #endregion
    }
}
