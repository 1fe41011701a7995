/*
 * Names, by bank ID string, the bank to make primary; the ID defaults to empty.
 */
namespace BankService.VO
{
    /// <summary>
    /// 设置主银行条件
    /// </summary>
    public class SetPrimaryBankConditionVO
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
    }
}
