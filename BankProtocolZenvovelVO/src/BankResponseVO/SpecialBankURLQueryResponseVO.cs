/*
 * Holds the special_bank_url_query reply produced by SpecialBankURLQueryRequestVO.GetResponseVO.
 * It carries a result object and a list holder of URL records, and both are created when the
 * response is constructed. The protocol name must match the request's.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BankProtocol.Zenvovel.VO.BankResultVO;

namespace BankProtocol.Zenvovel.VO.BankResponseVO
{
    /// <summary>
    /// 特约银行网址查询应答（special_bank_url_query）
    /// </summary>
    public class SpecialBankURLQueryResponseVO : ResponseVO
    {
        /// <summary>
        /// 返回结果；应答缺少时为 RetCode -1 的空结果
        /// </summary>
        private SpecialBankURLQueryResultVO RESULT = new SpecialBankURLQueryResultVO();

        /// <summary>
        /// 返回列表；应答缺少时为空列表
        /// </summary>
        private SpecialBankURLQueryResultListVO RESULTLIST = new SpecialBankURLQueryResultListVO();

        /// <summary>
        /// 返回结果
        /// </summary>
        public SpecialBankURLQueryResultVO Result
        {
            // Read-only; the field initializer guarantees a non-null result on a fresh response.
            get { return this.RESULT; }
        }

        /// <summary>
        /// 返回列表
        /// </summary>
        public SpecialBankURLQueryResultListVO ResultList
        {
            // Always returns the one holder owned by this response, so its contents are shared.
            get { return this.RESULTLIST; }
        }

        /// <summary>
        /// 设置协议名称
        /// </summary>
        protected override void SetProtocolName()
        {
            // "special_bank_url_query" has to equal the name SpecialBankURLQueryRequestVO sets.
            this.protocolName = EProtocolName.special_bank_url_query.ToString();
        }
    }
}
