/*
 * Holds the funds_transfer reply. It exposes one result object that is instantiated when the
 * response is built.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BankProtocol.Zenvovel.VO.BankResultVO;

namespace BankProtocol.Zenvovel.VO.BankResponseVO
{
    /// <summary>
    /// 资金划转应答（funds_transfer）
    /// </summary>
    public class FundsTransferResponseVO : ResponseVO
    {
        /// <summary>
        /// 返回结果；应答缺少时为 RetCode -1 的空结果
        /// </summary>
        private FundsTransferResultVO RESULT = new FundsTransferResultVO();

        /// <summary>
        /// 返回结果
        /// </summary>
        public FundsTransferResultVO Result
        {
            // Getter only. The field initializer keeps it non-null on a fresh instance.
            get { return this.RESULT; }
        }

        /// <summary>
        /// 设置协议名称
        /// </summary>
        protected override void SetProtocolName()
        {
            // Enum ToString gives "funds_transfer" as the protocol name.
            this.protocolName = EProtocolName.funds_transfer.ToString();
        }
    }
}
