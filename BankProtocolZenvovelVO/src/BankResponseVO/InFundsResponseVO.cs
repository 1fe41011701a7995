/*
 * Holds the reply to the in_funds protocol: the ResponseVO base plus one typed result object,
 * which readers take through Result.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BankProtocol.Zenvovel.VO.BankResultVO;

namespace BankProtocol.Zenvovel.VO.BankResponseVO
{
    /// <summary>
    /// 入金应答（in_funds）
    /// </summary>
    public class InFundsResponseVO : ResponseVO
    {
        /// <summary>
        /// 返回结果；应答缺少时为 RetCode -1 的空结果
        /// </summary>
        private InFundsResultVO RESULT = new InFundsResultVO();

        /// <summary>
        /// 返回结果
        /// </summary>
        public InFundsResultVO Result
        {
            // There is no setter, so this returns whatever RESULT holds, which starts as a fresh
            // InFundsResultVO for each response.
            get { return this.RESULT; }
        }

        /// <summary>
        /// 设置协议名称
        /// </summary>
        protected override void SetProtocolName()
        {
            this.protocolName = EProtocolName.in_funds.ToString();
        }
    }
}
