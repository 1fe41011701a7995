/*
 * Describes moving money between two fund pools, with each side named by pool number, owner and
 * owner type, plus the amount and the fund password. All eight values are strings that start
 * empty. The setters store them unchanged, with no parsing or cross-checks.
 */
namespace BankService.VO
{
    /// <summary>
    /// 资金调拨（附属账户资金划转）条件
    /// </summary>
    public class FundsAllotConditionVO
    {
        /// <summary>
        /// The three Out fields mirror the three In fields below. Nothing here copies one side into
        /// the other or compares them, so identical source and target pass through as given.
        /// </summary>
        private string outFundspoolNumber = string.Empty;

        /// <summary>
        /// 划出资金池编号
        /// </summary>
        public string OutFundspoolNumber
        {
            get { return this.outFundspoolNumber; }
            set { this.outFundspoolNumber = value; }
        }

        private string outFundspoolNumberBelongMan = string.Empty;

        /// <summary>
        /// 划出所属人
        /// </summary>
        public string OutFundspoolNumberBelongMan
        {
            get { return this.outFundspoolNumberBelongMan; }
            set { this.outFundspoolNumberBelongMan = value; }
        }

        /// <summary>
        /// The owner type is text like the rest; no list of allowed values is enforced here.
        /// </summary>
        private string outFundspoolNumberBelongManType = string.Empty;

        /// <summary>
        /// 划出所属人类型
        /// </summary>
        public string OutFundspoolNumberBelongManType
        {
            get { return this.outFundspoolNumberBelongManType; }
            set { this.outFundspoolNumberBelongManType = value; }
        }

        private string inFundspoolNumber = string.Empty;

        /// <summary>
        /// 划入资金池编号
        /// </summary>
        public string InFundspoolNumber
        {
            get { return this.inFundspoolNumber; }
            set { this.inFundspoolNumber = value; }
        }

        private string inFundspoolNumberBelongMan = string.Empty;

        /// <summary>
        /// 划入所属人
        /// </summary>
        public string InFundspoolNumberBelongMan
        {
            get { return this.inFundspoolNumberBelongMan; }
            set { this.inFundspoolNumberBelongMan = value; }
        }

        private string inFundspoolNumberBelongManType = string.Empty;

        /// <summary>
        /// 划入所属人类型
        /// </summary>
        public string InFundspoolNumberBelongManType
        {
            get { return this.inFundspoolNumberBelongManType; }
            set { this.inFundspoolNumberBelongManType = value; }
        }

        /// <summary>
        /// The amount stays a string, so "100.50" is stored exactly as written, with no rounding,
        /// sign or range check.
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
