/*
 * Carries what is needed to sign a customer's bank account to the system. This covers the bank and
 * card, the holder's name and ID document, customer type, the opening branch's name and number,
 * phone numbers and email, and both passwords. All thirteen values are plain strings that start
 * empty, stored without checks or trimming. AccountName, CardType, CardID and UserType match
 * ChangeUserInfoConditionVO in name and type, so they can be copied across field by field.
 */
namespace BankService.VO
{
    /// <summary>
    /// 银行签约条件
    /// </summary>
    public class RegestBankConditionVO
    {
        /// <summary>
        /// This is the same kind of bank ID string as in the balance, deposit, withdrawal and
        /// cancel conditions.
        /// </summary>
        private string bankID = string.Empty;

        /// <summary>
        /// 银行编号
        /// </summary>
        public string BankID
        {
            get { return this.bankID; }
            set { this.bankID = value; }
        }

        /// <summary>
        /// The card number is kept as text, so leading zeros and separators survive as entered.
        /// </summary>
        private string bankCardNumber = string.Empty;

        /// <summary>
        /// 银行卡号
        /// </summary>
        public string BankCardNumber
        {
            get { return this.bankCardNumber; }
            set { this.bankCardNumber = value; }
        }

        private string accountName = string.Empty;

        /// <summary>
        /// 账户名称
        /// </summary>
        public string AccountName
        {
            get { return this.accountName; }
            set { this.accountName = value; }
        }

        private string cardType = string.Empty;

        /// <summary>
        /// 证件类型
        /// </summary>
        public string CardType
        {
            get { return this.cardType; }
            set { this.cardType = value; }
        }

        private string cardID = string.Empty;

        /// <summary>
        /// 证件号码
        /// </summary>
        public string CardID
        {
            get { return this.cardID; }
            set { this.cardID = value; }
        }

        private string userType = string.Empty;

        /// <summary>
        /// 客户类型
        /// </summary>
        public string UserType
        {
            get { return this.userType; }
            set { this.userType = value; }
        }

        /// <summary>
        /// Branch name and branch number are stored separately, and nothing ties one to the other.
        /// </summary>
        private string subBankName = string.Empty;

        /// <summary>
        /// 开户支行名称
        /// </summary>
        public string SubBankName
        {
            get { return this.subBankName; }
            set { this.subBankName = value; }
        }

        private string subBankNumber = string.Empty;

        /// <summary>
        /// 开户支行号
        /// </summary>
        public string SubBankNumber
        {
            get { return this.subBankNumber; }
            set { this.subBankNumber = value; }
        }

        /// <summary>
        /// Mobile and landline numbers are separate fields. An empty string is a valid stored value
        /// for either.
        /// </summary>
        private string cellPhoneNumber = string.Empty;

        /// <summary>
        /// 手机号码
        /// </summary>
        public string CellPhoneNumber
        {
            get { return this.cellPhoneNumber; }
            set { this.cellPhoneNumber = value; }
        }

        private string phoneNumber = string.Empty;

        /// <summary>
        /// 电话号码
        /// </summary>
        public string PhoneNumber
        {
            get { return this.phoneNumber; }
            set { this.phoneNumber = value; }
        }

        private string boundEmail = string.Empty;

        /// <summary>
        /// 绑定邮箱
        /// </summary>
        public string BoundEmail
        {
            get { return this.boundEmail; }
            set { this.boundEmail = value; }
        }

        /// <summary>
        /// The bank password and the fund password are two distinct values. Both stay in memory as
        /// plain strings for as long as this object lives.
        /// </summary>
        private string bankPassword = string.Empty;

        /// <summary>
        /// 银行密码
        /// </summary>
        public string BankPassword
        {
            get { return this.bankPassword; }
            set { this.bankPassword = value; }
        }

        private string fundPassword = string.Empty;

        /// <summary>
        /// 资金密码
        /// </summary>
        public string FundPassword
        {
            get { return this.fundPassword; }
            set { this.fundPassword = value; }
        }
    }
}
