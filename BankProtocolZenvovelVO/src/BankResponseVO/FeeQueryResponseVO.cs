/*
 * Holds the reply to the fee_query protocol: the ResponseVO base plus one typed result object,
 * which readers take through Result.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BankProtocol.Zenvovel.VO.BankResultVO;

namespace BankProtocol.Zenvovel.VO.BankResponseVO
{
    /// <summary>
    /// 出入金手续费查询应答（fee_query）
    /// </summary>
    public class FeeQueryResponseVO : ResponseVO
    {
        /// <summary>
        /// 返回结果；应答缺少时为 RetCode -1 的空结果
        /// </summary>
        private FeeQueryResultVO RESULT = new FeeQueryResultVO();

        /// <summary>
        /// 返回结果
        /// </summary>
        public FeeQueryResultVO Result
        {
            // There is no setter, so this returns whatever RESULT holds, which starts as a fresh
            // FeeQueryResultVO for each response.
            get { return this.RESULT; }
        }

        /// <summary>
        /// 设置协议名称
        /// </summary>
        protected override void SetProtocolName()
        {
            this.protocolName = EProtocolName.fee_query.ToString();
        }
    }
}
