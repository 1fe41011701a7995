/*
 * Carries the bank card balance from a balance_query reply. The balance is kept as the text
 * received and is converted to a number only when it is read.
 */
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace BankProtocol.Zenvovel.VO.BankResultVO
{
    /// <summary>
    /// 银行卡余额查询的返回结果
    /// </summary>
    public class BalanceQueryResultVO : ResultVO
    {
        #region 需要传输的字段

        /// <summary>
        /// 银行卡余额
        /// </summary>
        private string BB;

        #endregion

        #region 对外属性

        /// <summary>
        /// 银行卡余额（BB）
        /// </summary>
        public double BankBalance
        {
            // Read-only. Each read parses BB again with StrToDouble; nothing is cached.
            get { return ConvertType.StrToDouble(this.BB); }
        }

        #endregion
    }
}
