/*
 * Holds the card_type_query reply. It exposes a result object plus a list holder of card type
 * records, and both are created at construction. The result object carries the shared result data,
 * and the list holder carries the entries.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BankProtocol.Zenvovel.VO.BankResultVO;

namespace BankProtocol.Zenvovel.VO.BankResponseVO
{
    /// <summary>
    /// 证件类型查询应答（card_type_query）
    /// </summary>
    public class CardTypeQueryResponseVO : ResponseVO
    {
        /// <summary>
        /// 返回结果；应答缺少时为 RetCode -1 的空结果
        /// </summary>
        private CardTypeQueryResultVO RESULT = new CardTypeQueryResultVO();

        /// <summary>
        /// 返回列表；应答缺少时为空列表
        /// </summary>
        private CardTypeQueryResultListVO RESULTLIST = new CardTypeQueryResultListVO();

        /// <summary>
        /// 返回结果
        /// </summary>
        public CardTypeQueryResultVO Result
        {
            // Getter-only access to the instance created with the response.
            get { return this.RESULT; }
        }

        /// <summary>
        /// 返回列表
        /// </summary>
        public CardTypeQueryResultListVO ResultList
        {
            // Returns the same holder each time; its inner list can be modified by callers.
            get { return this.RESULTLIST; }
        }

        /// <summary>
        /// 设置协议名称
        /// </summary>
        protected override void SetProtocolName()
        {
            // "card_type_query" comes from the enum member name, so renaming the member renames
            // the protocol.
            this.protocolName = EProtocolName.card_type_query.ToString();
        }
    }
}
