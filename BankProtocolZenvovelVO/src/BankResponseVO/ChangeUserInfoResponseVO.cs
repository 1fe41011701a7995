/*
 * Holds the change_user_info reply. It exposes one result object, which is created with the
 * response and has no setter.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BankProtocol.Zenvovel.VO.BankResultVO;

namespace BankProtocol.Zenvovel.VO.BankResponseVO
{
    /// <summary>
    /// 修改客户信息应答（change_user_info）
    /// </summary>
    public class ChangeUserInfoResponseVO : ResponseVO
    {
        /// <summary>
        /// 返回结果；应答缺少时为 RetCode -1 的空结果
        /// </summary>
        private ChangeUserInfoResultVO RESULT = new ChangeUserInfoResultVO();

        /// <summary>
        /// 返回结果
        /// </summary>
        public ChangeUserInfoResultVO Result
        {
            // Non-null on a new response because of the field initializer, and it cannot be
            // reassigned through this class's API.
            get { return this.RESULT; }
        }

        /// <summary>
        /// 设置协议名称
        /// </summary>
        protected override void SetProtocolName()
        {
            // Sets "change_user_info" from the enum member name.
            this.protocolName = EProtocolName.change_user_info.ToString();
        }
    }
}
