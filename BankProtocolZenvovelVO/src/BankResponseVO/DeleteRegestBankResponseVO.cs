/*
 * Holds the delete_regest_bank reply. Its result object, created with the response, carries a bank
 * page address and its parameters.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BankProtocol.Zenvovel.VO.BankResultVO;

namespace BankProtocol.Zenvovel.VO.BankResponseVO
{
    /// <summary>
    /// 银行解约应答（delete_regest_bank）
    /// </summary>
    public class DeleteRegestBankResponseVO : ResponseVO
    {
        /// <summary>
        /// 返回结果；应答缺少时为 RetCode -1 的空结果
        /// </summary>
        private DeleteRegestBankResultVO RESULT = new DeleteRegestBankResultVO();

        /// <summary>
        /// 返回结果
        /// </summary>
        public DeleteRegestBankResultVO Result
        {
            // No setter; the initializer makes this non-null right after construction.
            get { return this.RESULT; }
        }

        /// <summary>
        /// 设置协议名称
        /// </summary>
        protected override void SetProtocolName()
        {
            // The protocol name is the enum member name, "delete_regest_bank".
            this.protocolName = EProtocolName.delete_regest_bank.ToString();
        }
    }
}
