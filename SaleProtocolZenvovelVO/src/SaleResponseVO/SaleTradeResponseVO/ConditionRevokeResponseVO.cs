/*
 * Holds one ConditionRevokeResultVO behind a read-only property and sets protocolName to
 * conditionorder_wd; it has no result list.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO;

namespace SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO
{
    /// <summary>
    /// 匹配条件单成功响应VO
    /// </summary>
    public class ConditionRevokeResponseVO : ResponseVO
    {
        /// <summary>
        /// 委托返回信息
        /// </summary>
        private ConditionRevokeResultVO RESULT;
        /// <summary>
        /// 委托返回信息
        /// </summary>
        public ConditionRevokeResultVO Result
        {
            get { return RESULT; }
        }
        /// <summary>
        /// 转字符串
        /// </summary>
        /// <returns>字符串</returns>
        public override string ToString()
        {
            // Returns an empty string regardless of Result, unlike the query responses in this
            // document, whose ToString writes a header and data.
            return "";
        }
        /// <summary>
        /// 设置响应报文名称
        /// </summary>
        protected override void SetProtocolName()
        {
            // The name is conditionorder_wd, the enum member's text.
            protocolName = EProtocolName.conditionorder_wd.ToString();
        }
    }
}
