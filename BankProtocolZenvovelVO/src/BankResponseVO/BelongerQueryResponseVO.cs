/*
 * Holds the belonger_query reply. It pairs a result object with a list holder of belonger records,
 * and both are created when the response is constructed. Callers read the outcome from Result and
 * the records from ResultList.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BankProtocol.Zenvovel.VO.BankResultVO;

namespace BankProtocol.Zenvovel.VO.BankResponseVO
{
    /// <summary>
    /// 资金所属人查询应答（belonger_query）
    /// </summary>
    public class BelongerQueryResponseVO : ResponseVO
    {
        /// <summary>
        /// 返回结果；应答缺少时为 RetCode -1 的空结果
        /// </summary>
        private BelongerQueryResultVO RESULT = new BelongerQueryResultVO();

        /// <summary>
        /// 返回列表；应答缺少时为空列表
        /// </summary>
        private BelongerQueryResultListVO RESULTLIST = new BelongerQueryResultListVO();

        /// <summary>
        /// 返回结果
        /// </summary>
        public BelongerQueryResultVO Result
        {
            // No setter. The field initializer keeps this non-null on a fresh response.
            get { return this.RESULT; }
        }

        /// <summary>
        /// 返回列表
        /// </summary>
        public BelongerQueryResultListVO ResultList
        {
            // Always returns the one list holder owned by this response, so any changes to it are
            // shared.
            get { return this.RESULTLIST; }
        }

        /// <summary>
        /// 设置协议名称
        /// </summary>
        protected override void SetProtocolName()
        {
            // Enum ToString yields "belonger_query" as the protocol name.
            this.protocolName = EProtocolName.belonger_query.ToString();
        }
    }
}
