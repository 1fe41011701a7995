/*
 * Holds a condition-order query reply as one ConditionOrderQueryResultVO and one result list,
 * exposes both read-only, and sets protocolName to conditionorder_query.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO;
using SaleProtocol.Zenvovel.VO.SaleResultListVO.SaleTradeResultListVO;

namespace SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO
{
    /// <summary>
    /// 条件单查询响应VO
    /// </summary>
    public class ConditionOrderQueryResponseVO : ResponseVO
    {
        /// <summary>
        /// 查询返回信息
        /// </summary>
        private ConditionOrderQueryResultVO RESULT;
        /// <summary>
        /// 查询返回信息
        /// </summary>
        public ConditionOrderQueryResultVO Result
        {
            get { return RESULT; }
        }
        /// <summary>
        /// 查询返回结果集
        /// </summary>
        private ConditionOrderQueryResultListVO RESULTLIST;
        /// <summary>
        /// 查询返回结果集
        /// </summary>
        public ConditionOrderQueryResultListVO ResultList
        {
            // May be null; the list is not read anywhere in this class, including ToString.
            get { return RESULTLIST; }
        }
        /// <summary>
        /// 转字符串
        /// </summary>
        /// <returns>字符串</returns>
        public override string ToString()
        {
            // Returns an empty string whatever the fields hold, so logging this response shows no
            // header, name or data.
            return "";
        }
        /// <summary>
        /// 设置响应报文名称
        /// </summary>
        protected override void SetProtocolName()
        {
            // Sets the name even though ToString does not print it.
            protocolName = EProtocolName.conditionorder_query.ToString();
        }
    }
}
