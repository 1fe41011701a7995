/*
 * Holds the reply to a sent condition order as one ConditionOrderResultVO behind a read-only
 * property and sets protocolName to conditionorder.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO;

namespace SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO
{
    /// <summary>
    /// 发送条件单成功响应VO
    /// </summary>
    public class ConditionOrderResponseVO : ResponseVO
    {
        /// <summary>
        /// 委托返回信息
        /// </summary>
        private ConditionOrderResultVO RESULT;
        /// <summary>
        /// 委托返回信息
        /// </summary>
        public ConditionOrderResultVO Result
        {
            get { return RESULT; }
        }
        /// <summary>
        /// 转字符串
        /// </summary>
        /// <returns>字符串</returns>
        public override string ToString()
        {
            // Always returns an empty string, so neither the name nor Result appears in text
            // output.
            return "";
        }
        /// <summary>
        /// 设置响应报文名称
        /// </summary>
        protected override void SetProtocolName()
        {
            // The enum member name conditionorder is the stored text.
            protocolName = EProtocolName.conditionorder.ToString();
        }
    }
}
