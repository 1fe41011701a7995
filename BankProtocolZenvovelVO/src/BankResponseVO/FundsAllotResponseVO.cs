/*
 * Holds the funds_allot reply. It exposes a single result object that is created together with the
 * response.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BankProtocol.Zenvovel.VO.BankResultVO;

namespace BankProtocol.Zenvovel.VO.BankResponseVO
{
    /// <summary>
    /// 资金调拨（附属账户资金划转）应答（funds_allot）
    /// </summary>
    public class FundsAllotResponseVO : ResponseVO
    {
        /// <summary>
        /// 返回结果；应答缺少时为 RetCode -1 的空结果
        /// </summary>
        private FundsAllotResultVO RESULT = new FundsAllotResultVO();

        /// <summary>
        /// 返回结果
        /// </summary>
        public FundsAllotResultVO Result
        {
            // Read-only. The instance comes from the field initializer, so it is not null on a new
            // response.
            get { return this.RESULT; }
        }

        /// <summary>
        /// 设置协议名称
        /// </summary>
        protected override void SetProtocolName()
        {
            // Uses "funds_allot", the enum member name, as the protocol name.
            this.protocolName = EProtocolName.funds_allot.ToString();
        }
    }
}
