/*
 * Holds the balance_query reply. It has a single result object, created when the response is
 * constructed, that carries the bank card balance.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BankProtocol.Zenvovel.VO.BankResultVO;

namespace BankProtocol.Zenvovel.VO.BankResponseVO
{
    /// <summary>
    /// 银行卡余额查询应答（balance_query）
    /// </summary>
    public class BalanceQueryResponseVO : ResponseVO
    {
        /// <summary>
        /// 返回结果；应答缺少时为 RetCode -1 的空结果
        /// </summary>
        private BalanceQueryResultVO RESULT = new BalanceQueryResultVO();

        /// <summary>
        /// 返回结果
        /// </summary>
        public BalanceQueryResultVO Result
        {
            // Getter only. The initializer guarantees a non-null object right after construction.
            get { return this.RESULT; }
        }

        /// <summary>
        /// 设置协议名称
        /// </summary>
        protected override void SetProtocolName()
        {
            // Uses the enum member name "balance_query" as the protocol name.
            this.protocolName = EProtocolName.balance_query.ToString();
        }
    }
}
