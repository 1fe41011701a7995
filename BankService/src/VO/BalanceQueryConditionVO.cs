/*
 * Holds the bank ID and the bank and fund passwords for a card balance query. Each value is a
 * string that starts empty, so an unset field reads as an empty string rather than null, and the
 * setters store whatever they are given.
 */
namespace BankService.VO
{
    /// <summary>
    /// 银行卡余额查询条件
    /// </summary>
    public class BalanceQueryConditionVO
    {
        private string bankID = string.Empty;

        /// <summary>
        /// 银行编号
        /// </summary>
        public string BankID
        {
            get { return this.bankID; }
            set { this.bankID = value; }
        }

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
