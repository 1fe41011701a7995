/*
 * Holds the reply to the order protocol as one result object, read through Result. ToString writes
 * the protocol name between '#' runs, then the result text or a null marker.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO;
using System;
using System.Text;
namespace SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO
{
	/// <summary>
	/// 报价响应报文
	/// </summary>
	public class OrderResponseVO : ResponseVO
	{
        /// <summary>
        /// 查询结果
        /// </summary>
        private OrderResultVO RESULT;

		/// <summary>
		///获取查询结果
		/// </summary>
		/// <returns>查询结果</returns>
		public OrderResultVO Result
		{
			get
			{
				return RESULT;
			}
		}

        override public String ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("##########" + protocolName + "##########\r\n");
            if (RESULT != null)
            {
                // The result type's own ToString decides how its fields appear.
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
            // Sets protocolName to "order", the text that the ToString header shows.
            protocolName = EProtocolName.order.ToString();
        }
	}
}
