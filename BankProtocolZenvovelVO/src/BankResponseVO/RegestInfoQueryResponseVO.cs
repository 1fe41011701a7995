/*
 * Holds the regest_info_query reply that RegestInfoQueryRequestVO.GetResponseVO creates. It
 * exposes a result object and a list holder of regest records, and both are made at construction.
 * Its protocol name must equal the request's.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BankProtocol.Zenvovel.VO.BankResultVO;

namespace BankProtocol.Zenvovel.VO.BankResponseVO
{
    /// <summary>
    /// 签约信息查询应答（regest_info_query）
    /// </summary>
    public class RegestInfoQueryResponseVO : ResponseVO
    {
        /// <summary>
        /// 返回结果；应答缺少时为 RetCode -1 的空结果
        /// </summary>
        private RegestInfoQueryResultVO RESULT = new RegestInfoQueryResultVO();

        /// <summary>
        /// 返回列表；应答缺少时为空列表
        /// </summary>
        private RegestInfoQueryResultListVO RESULTLIST = new RegestInfoQueryResultListVO();

        /// <summary>
        /// 返回结果
        /// </summary>
        public RegestInfoQueryResultVO Result
        {
            // Getter-only access to the instance from the field initializer.
            get { return this.RESULT; }
        }

        /// <summary>
        /// 返回列表
        /// </summary>
        public RegestInfoQueryResultListVO ResultList
        {
            // Returns the same list holder each time, so any records placed in it are visible to
            // every reader.
            get { return this.RESULTLIST; }
        }

        /// <summary>
        /// 设置协议名称
        /// </summary>
        protected override void SetProtocolName()
        {
            // "regest_info_query" must stay identical to the name RegestInfoQueryRequestVO sets,
            // so the request and reply correspond.
            this.protocolName = EProtocolName.regest_info_query.ToString();
        }
    }
}
