/*
 * Holds the reply to account_info_query. It exposes a single result object that is created
 * together with the response and cannot be replaced through the public API.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BankProtocol.Zenvovel.VO.BankResultVO;

namespace BankProtocol.Zenvovel.VO.BankResponseVO
{
    /// <summary>
    /// 客户账户查询应答（account_info_query）
    /// </summary>
    public class AccountInfoQueryResponseVO : ResponseVO
    {
        /// <summary>
        /// 返回结果；应答缺少时为 RetCode -1 的空结果
        /// </summary>
        private AccountInfoQueryResultVO RESULT = new AccountInfoQueryResultVO();

        /// <summary>
        /// 返回结果
        /// </summary>
        public AccountInfoQueryResultVO Result
        {
            // There is no setter. The field initializer means this is never null on a newly
            // constructed response.
            get { return this.RESULT; }
        }

        /// <summary>
        /// 设置协议名称
        /// </summary>
        protected override void SetProtocolName()
        {
            // The enum member name, "account_info_query", becomes the protocol name for this
            // reply.
            this.protocolName = EProtocolName.account_info_query.ToString();
        }
    }
}
