/*
 * Carries the account name, ID document type and number, and customer type used to change a
 * customer's details. All four are free-form strings that start empty. The setters do no checks,
 * so whether CardType and CardID fit together is left to whoever fills or sends the object.
 */
namespace BankService.VO
{
    /// <summary>
    /// 修改客户信息条件
    /// </summary>
    public class ChangeUserInfoConditionVO
    {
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
    }
}
