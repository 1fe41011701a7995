/*
 * Holds the banks_info_query reply. It exposes a result object and a separate list object, and
 * both are created with the response so neither is null at first. The list object wraps the bank
 * entries, while the result object carries the common result data.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BankProtocol.Zenvovel.VO.BankResultVO;

namespace BankProtocol.Zenvovel.VO.BankResponseVO
{
    /// <summary>
    /// 银行信息查询应答（banks_info_query）
    /// </summary>
    public class BanksInfoQueryResponseVO : ResponseVO
    {
        /// <summary>
        /// 返回结果；应答缺少时为 RetCode -1 的空结果
        /// </summary>
        private BanksInfoQueryResultVO RESULT = new BanksInfoQueryResultVO();

        /// <summary>
        /// 返回列表；应答缺少时为空列表
        /// </summary>
        private BanksInfoQueryResultListVO RESULTLIST = new BanksInfoQueryResultListVO();

        /// <summary>
        /// 返回结果
        /// </summary>
        public BanksInfoQueryResultVO Result
        {
            // Read-only property that returns the instance created by the field initializer.
            get { return this.RESULT; }
        }

        /// <summary>
        /// 返回列表
        /// </summary>
        public BanksInfoQueryResultListVO ResultList
        {
            // Returns the same list holder on every call, so changes made through it are visible
            // to later readers.
            get { return this.RESULTLIST; }
        }

        /// <summary>
        /// 设置协议名称
        /// </summary>
        protected override void SetProtocolName()
        {
            // The protocol name is the enum member name, "banks_info_query".
            this.protocolName = EProtocolName.banks_info_query.ToString();
        }
    }
}
