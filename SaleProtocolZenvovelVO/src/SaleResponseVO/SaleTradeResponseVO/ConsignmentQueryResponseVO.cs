/*
 * Holds the consignment-query reply as a single ConsignmentQueryResultVO with no result list and
 * sets protocolName to consignment_query. ToString dumps the name and the result as text.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO;

namespace SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO
{
    /// <summary>
    /// 查询委托报文响应报文
    /// </summary>
    public class ConsignmentQueryResponseVO : ResponseVO
    {
        /// <summary>
        /// 查询委托报文结果
        /// </summary>
        private ConsignmentQueryResultVO RESULT;
        /// <summary>
        /// 查询委托报文结果
        /// </summary>
        public ConsignmentQueryResultVO Result
        {
            // May be null; no list accompanies it in this reply.
            get { return RESULT; }
        }
        /// <summary>
        /// 转字符串
        /// </summary>
        /// <returns>字符串</returns>
        public override string ToString()
        {
            StringBuilder result = new StringBuilder();
            result.Append("##########" + protocolName + "##########\r\n");
            // The output is the header, then either the result's own text or RESULT为null; with no
            // result held it is ##########consignment_query##########\r\nRESULT为null.
            if (RESULT != null)
            {
                result.Append(RESULT.ToString());
            }
            else
            {
                result.Append("RESULT为null");
            }
            return result.ToString();
        }
        /// <summary>
        /// 设置响应报文名称
        /// </summary>
        protected override void SetProtocolName()
        {
            // The enum member name consignment_query becomes the string.
            protocolName = EProtocolName.consignment_query.ToString();
        }
    }
}
