/*
 * Describes a deposit from a bank into a fund pool: bank ID, target pool, amount, and both the
 * bank and the fund password. Every field is a string that starts empty, the amount included. So
 * "500" and "500.00" are stored as typed, and nothing here parses, checks or masks any value. It
 * has the same five fields as OutFundsConditionVO.
 */
namespace BankService.VO
{
    /// <summary>
    /// 入金条件
    /// </summary>
    public class InFundsConditionVO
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

        private string fundspoolNumber = string.Empty;

        /// <summary>
        /// 入金资金池编号
        /// </summary>
        public string FundspoolNumber
        {
            get { return this.fundspoolNumber; }
            set { this.fundspoolNumber = value; }
        }

        private string amountMoney = string.Empty;

        /// <summary>
        /// 入金金额
        /// </summary>
        public string AmountMoney
        {
            get { return this.amountMoney; }
            set { this.amountMoney = value; }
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
