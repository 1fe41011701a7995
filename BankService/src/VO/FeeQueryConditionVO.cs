/*
 * Describes a deposit or withdrawal fee query by bank, amount as a double, and direction code.
 * InoutType is a short that defaults to 0 and accepts any value. A condition that never sets the
 * direction therefore asks about deposits.
 */
namespace BankService.VO
{
    /// <summary>
    /// 出入金手续费查询条件
    /// </summary>
    public class FeeQueryConditionVO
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

        private double inoutMoney;

        /// <summary>
        /// 出入金金额
        /// </summary>
        public double InoutMoney
        {
            get { return this.inoutMoney; }
            set { this.inoutMoney = value; }
        }

        private short inoutType;

        /// <summary>
        /// 出入金类型（0 入金，1 出金）
        /// </summary>
        public short InoutType
        {
            get { return this.inoutType; }
            set { this.inoutType = value; }
        }
    }
}
