/*
 * Holds the regest_bank reply. It exposes a single result object that is created along with the
 * response.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BankProtocol.Zenvovel.VO.BankResultVO;

namespace BankProtocol.Zenvovel.VO.BankResponseVO
{
    /// <summary>
    /// 银行签约应答（regest_bank）
    /// </summary>
    public class RegestBankResponseVO : ResponseVO
    {
        /// <summary>
        /// 返回结果；应答缺少时为 RetCode -1 的空结果
        /// </summary>
        private RegestBankResultVO RESULT = new RegestBankResultVO();

        /// <summary>
        /// 返回结果
        /// </summary>
        public RegestBankResultVO Result
        {
            // No setter. The initializer makes this non-null on a freshly built response.
            get { return this.RESULT; }
        }

        /// <summary>
        /// 设置协议名称
        /// </summary>
        protected override void SetProtocolName()
        {
            // The enum member name, "regest_bank", is used as the protocol name.
            this.protocolName = EProtocolName.regest_bank.ToString();
        }
    }
}
