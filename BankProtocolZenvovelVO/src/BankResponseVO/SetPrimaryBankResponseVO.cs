/*
 * Holds the set_primary_bank reply, which SetPrimaryBankRequestVO.GetResponseVO instantiates. It
 * exposes one result object created with the response.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BankProtocol.Zenvovel.VO.BankResultVO;

namespace BankProtocol.Zenvovel.VO.BankResponseVO
{
    /// <summary>
    /// 设置主银行应答（set_primary_bank）
    /// </summary>
    public class SetPrimaryBankResponseVO : ResponseVO
    {
        /// <summary>
        /// 返回结果；应答缺少时为 RetCode -1 的空结果
        /// </summary>
        private SetPrimaryBankResultVO RESULT = new SetPrimaryBankResultVO();

        /// <summary>
        /// 返回结果
        /// </summary>
        public SetPrimaryBankResultVO Result
        {
            // There is no setter, and the field initializer keeps this non-null on a new instance.
            get { return this.RESULT; }
        }

        /// <summary>
        /// 设置协议名称
        /// </summary>
        protected override void SetProtocolName()
        {
            // Must produce the same "set_primary_bank" name as SetPrimaryBankRequestVO so the pair
            // matches.
            this.protocolName = EProtocolName.set_primary_bank.ToString();
        }
    }
}
