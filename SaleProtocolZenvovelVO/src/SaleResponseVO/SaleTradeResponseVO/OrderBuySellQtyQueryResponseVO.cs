/*
 * Holds the reply to the query_buyorsell_quantity protocol as one result object. Unlike most
 * replies here, Result has a setter, so outside code can replace the result. ToString writes a
 * '#'-framed protocol-name header and then the result text or a null marker.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO;
using System;
using System.Text;
namespace SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO
{
	/// <summary>
	/// 可买可卖数量查询响应报文
	/// </summary>
	public class OrderBuySellQtyQueryResponseVO : ResponseVO
	{
        /// <summary>
        /// Backs Result. The setter writes to it directly, so any value assigned, null included, is
        /// what ToString prints next.
        /// </summary>
        private OrderBuySellQtyQueryResultVO RESULT;

        /// <summary>
        ///获取查询结果
        /// </summary>
        /// <returns>查询结果</returns>
        public OrderBuySellQtyQueryResultVO Result
        {
            get
            {
                return RESULT;
            }

            set
            {
                RESULT = value;
            }
        }

        override public String ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("##########" + protocolName + "##########\r\n");
            if (RESULT != null)
            {
                sb.Append(RESULT.ToString());
            }
            else
            {
                sb.Append("RESULT为null");
            }
            return sb.ToString();
        }

        protected override void SetProtocolName()
        {
            // The header will read "##########query_buyorsell_quantity##########".
            protocolName = EProtocolName.query_buyorsell_quantity.ToString();
        }
	}
}
