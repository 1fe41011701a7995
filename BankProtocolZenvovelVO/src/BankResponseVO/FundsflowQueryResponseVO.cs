/*
 * Holds the reply to the funds_flow_query protocol. It exposes a result object and a list holder
 * for flow records, and both are created when the response is constructed. The protocol name
 * carries an underscore between funds and flow, which the class name does not have.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BankProtocol.Zenvovel.VO.BankResultVO;

namespace BankProtocol.Zenvovel.VO.BankResponseVO
{
    /// <summary>
    /// 资金流水查询应答（funds_flow_query）
    /// </summary>
    public class FundsflowQueryResponseVO : ResponseVO
    {
        /// <summary>
        /// 返回结果；应答缺少时为 RetCode -1 的空结果
        /// </summary>
        private FundsflowQueryResultVO RESULT = new FundsflowQueryResultVO();

        /// <summary>
        /// 返回列表；应答缺少时为空列表
        /// </summary>
        private FundsflowQueryResultListVO RESULTLIST = new FundsflowQueryResultListVO();

        /// <summary>
        /// 返回结果
        /// </summary>
        public FundsflowQueryResultVO Result
        {
            // Read-only access to the result created with the response.
            get { return this.RESULT; }
        }

        /// <summary>
        /// 返回列表
        /// </summary>
        public FundsflowQueryResultListVO ResultList
        {
            // Returns the same list holder every time, so records added through it persist on this
            // response.
            get { return this.RESULTLIST; }
        }

        /// <summary>
        /// 设置协议名称
        /// </summary>
        protected override void SetProtocolName()
        {
            // Yields "funds_flow_query". The spelling follows the enum member, not the class name,
            // so the two differ.
            this.protocolName = EProtocolName.funds_flow_query.ToString();
        }
    }
}
