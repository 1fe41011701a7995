/*
 * Holds the reply to transfer_funds_flow_query. It exposes a result object and a list holder for
 * transfer records, and both are created when the response is built. As with the other flow
 * queries, the protocol name separates "funds" and "flow" with an underscore, unlike the class
 * name.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BankProtocol.Zenvovel.VO.BankResultVO;

namespace BankProtocol.Zenvovel.VO.BankResponseVO
{
    /// <summary>
    /// 资金划转记录查询应答（transfer_funds_flow_query）
    /// </summary>
    public class TransferFundsflowQueryResponseVO : ResponseVO
    {
        /// <summary>
        /// 返回结果；应答缺少时为 RetCode -1 的空结果
        /// </summary>
        private TransferFundsflowQueryResultVO RESULT = new TransferFundsflowQueryResultVO();

        /// <summary>
        /// 返回列表；应答缺少时为空列表
        /// </summary>
        private TransferFundsflowQueryResultListVO RESULTLIST = new TransferFundsflowQueryResultListVO();

        /// <summary>
        /// 返回结果
        /// </summary>
        public TransferFundsflowQueryResultVO Result
        {
            // Getter-only; the field initializer means it is not null on a new response.
            get { return this.RESULT; }
        }

        /// <summary>
        /// 返回列表
        /// </summary>
        public TransferFundsflowQueryResultListVO ResultList
        {
            // One shared holder is returned on every read, so modifications through it persist.
            get { return this.RESULTLIST; }
        }

        /// <summary>
        /// 设置协议名称
        /// </summary>
        protected override void SetProtocolName()
        {
            // Gives "transfer_funds_flow_query". This follows the enum member spelling, not the
            // class name.
            this.protocolName = EProtocolName.transfer_funds_flow_query.ToString();
        }
    }
}
