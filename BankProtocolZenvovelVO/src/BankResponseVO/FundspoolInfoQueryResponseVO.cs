/*
 * Holds the fundspool_info_query reply. It exposes a result object and a list holder for pool
 * records, and both are instantiated when the response is created. Result carries the shared
 * result data, and ResultList carries the entries.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BankProtocol.Zenvovel.VO.BankResultVO;

namespace BankProtocol.Zenvovel.VO.BankResponseVO
{
    /// <summary>
    /// 资金池查询应答（fundspool_info_query）
    /// </summary>
    public class FundspoolInfoQueryResponseVO : ResponseVO
    {
        /// <summary>
        /// 返回结果；应答缺少时为 RetCode -1 的空结果
        /// </summary>
        private FundspoolInfoQueryResultVO RESULT = new FundspoolInfoQueryResultVO();

        /// <summary>
        /// 返回列表；应答缺少时为空列表
        /// </summary>
        private FundspoolInfoQueryResultListVO RESULTLIST = new FundspoolInfoQueryResultListVO();

        /// <summary>
        /// 返回结果
        /// </summary>
        public FundspoolInfoQueryResultVO Result
        {
            // Getter-only; the value comes from the field initializer, so it is non-null
            // initially.
            get { return this.RESULT; }
        }

        /// <summary>
        /// 返回列表
        /// </summary>
        public FundspoolInfoQueryResultListVO ResultList
        {
            // Returns the same holder on every read, so its contents are shared by all callers.
            get { return this.RESULTLIST; }
        }

        /// <summary>
        /// 设置协议名称
        /// </summary>
        protected override void SetProtocolName()
        {
            // Protocol name "fundspool_info_query", taken from the enum member name.
            this.protocolName = EProtocolName.fundspool_info_query.ToString();
        }
    }
}
