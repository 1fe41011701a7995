/*
 * Holds the total_funds_query reply that TotalFundsQueryRequestVO.GetResponseVO creates. It
 * exposes a result object and a list holder, and both are instantiated with the response. The
 * protocol name is shared with that request.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BankProtocol.Zenvovel.VO.BankResultVO;

namespace BankProtocol.Zenvovel.VO.BankResponseVO
{
    /// <summary>
    /// 用户总资金查询应答（total_funds_query）
    /// </summary>
    public class TotalFundsQueryResponseVO : ResponseVO
    {
        /// <summary>
        /// 返回结果；应答缺少时为 RetCode -1 的空结果
        /// </summary>
        private TotalFundsQueryResultVO RESULT = new TotalFundsQueryResultVO();

        /// <summary>
        /// 返回列表；应答缺少时为空列表
        /// </summary>
        private TotalFundsQueryResultListVO RESULTLIST = new TotalFundsQueryResultListVO();

        /// <summary>
        /// 返回结果
        /// </summary>
        public TotalFundsQueryResultVO Result
        {
            // No setter, and the instance from the initializer keeps this non-null at first.
            get { return this.RESULT; }
        }

        /// <summary>
        /// 返回列表
        /// </summary>
        public TotalFundsQueryResultListVO ResultList
        {
            // Returns the same list holder on every call; callers can change its contents.
            get { return this.RESULTLIST; }
        }

        /// <summary>
        /// 设置协议名称
        /// </summary>
        protected override void SetProtocolName()
        {
            // Must match the "total_funds_query" name set by TotalFundsQueryRequestVO.
            this.protocolName = EProtocolName.total_funds_query.ToString();
        }
    }
}
