/*
 * Describes a transfer between two fund pools, with the amount and fund password as strings.
 * Unlike FundsAllotConditionVO, the pools here are named by long numbers, so both sides default to
 * 0 until set.
 */
namespace BankService.VO
{
    /// <summary>
    /// 资金划转条件
    /// </summary>
    public class FundsTransferConditionVO
    {
        private long outFundspoolNumber;

        /// <summary>
        /// 划出资金池编号
        /// </summary>
        public long OutFundspoolNumber
        {
            get { return this.outFundspoolNumber; }
            set { this.outFundspoolNumber = value; }
        }

        private long inFundspoolNumber;

        /// <summary>
        /// 划入资金池编号
        /// </summary>
        public long InFundspoolNumber
        {
            get { return this.inFundspoolNumber; }
            set { this.inFundspoolNumber = value; }
        }

        /// <summary>
        /// The amount is text while the pool numbers are numeric; nothing here parses it or checks
        /// that it is positive.
        /// </summary>
        private string transferMoney = string.Empty;

        /// <summary>
        /// 划转金额
        /// </summary>
        public string TransferMoney
        {
            get { return this.transferMoney; }
            set { this.transferMoney = value; }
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
