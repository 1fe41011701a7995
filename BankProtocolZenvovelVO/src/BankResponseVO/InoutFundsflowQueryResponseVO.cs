/*
 * Holds the reply to inout_funds_flow_query. A result object and a list holder for deposit and
 * withdrawal records are both created with the response. The protocol name splits "funds" and
 * "flow" with an underscore, while the class name writes them as one word.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BankProtocol.Zenvovel.VO.BankResultVO;

namespace BankProtocol.Zenvovel.VO.BankResponseVO
{
    /// <summary>
    /// 出入金记录查询应答（inout_funds_flow_query）
    /// </summary>
    public class InoutFundsflowQueryResponseVO : ResponseVO
    {
        /// <summary>
        /// 返回结果；应答缺少时为 RetCode -1 的空结果
        /// </summary>
        private InoutFundsflowQueryResultVO RESULT = new InoutFundsflowQueryResultVO();

        /// <summary>
        /// 返回列表；应答缺少时为空列表
        /// </summary>
        private InoutFundsflowQueryResultListVO RESULTLIST = new InoutFundsflowQueryResultListVO();

        /// <summary>
        /// 返回结果
        /// </summary>
        public InoutFundsflowQueryResultVO Result
        {
            // Read-only, and non-null on a new response because of the field initializer.
            get { return this.RESULT; }
        }

        /// <summary>
        /// 返回列表
        /// </summary>
        public InoutFundsflowQueryResultListVO ResultList
        {
            // One shared holder is returned on every call; changes through it stay on this
            // response.
            get { return this.RESULTLIST; }
        }

        /// <summary>
        /// 设置协议名称
        /// </summary>
        protected override void SetProtocolName()
        {
            // Produces "inout_funds_flow_query", which follows the enum member rather than the
            // class name.
            this.protocolName = EProtocolName.inout_funds_flow_query.ToString();
        }
    }
}
