using UtilCommon;

namespace BankProtocol.Zenvovel.VO.BankInfoVO
{
    /// <summary>
    /// 资金池（系统）信息
    /// </summary>
    public class FundspoolInfoVO
    {
        #region 需要传输的字段

        /// <summary>
        /// 资金池编号（0 为资金系统）
        /// </summary>
        private string FI;

        /// <summary>
        /// 资金池名称
        /// </summary>
        private string FN;

        #endregion

        #region 对外属性

        /// <summary>
        /// 资金池编号（0 为资金系统）（FI）
        /// </summary>
        public long FundspoolID
        {
            get { return ConvertType.StrToLong(this.FI); }
        }

        /// <summary>
        /// 资金池名称（FN）
        /// </summary>
        public string FundspoolName
        {
            get { return this.FN; }
        }

        #endregion
    }
}
