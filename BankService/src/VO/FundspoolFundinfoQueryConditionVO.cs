/*
 * Asks for the funds in one pool, identified by a string ID and unlocked by the fund password.
 * IsQueryAdditionCount is a short flag that defaults to 0, so sub-accounts are left out unless a
 * caller sets it to 1.
 */
namespace BankService.VO
{
    /// <summary>
    /// 资金池资金查询条件
    /// </summary>
    public class FundspoolFundinfoQueryConditionVO
    {
        private string fundspoolID = string.Empty;

        /// <summary>
        /// 资金池编号
        /// </summary>
        public string FundspoolID
        {
            get { return this.fundspoolID; }
            set { this.fundspoolID = value; }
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

        private short isQueryAdditionCount;

        /// <summary>
        /// 是否查询附属账户（1 是，0 否）
        /// </summary>
        public short IsQueryAdditionCount
        {
            get { return this.isQueryAdditionCount; }
            set { this.isQueryAdditionCount = value; }
        }
    }
}
