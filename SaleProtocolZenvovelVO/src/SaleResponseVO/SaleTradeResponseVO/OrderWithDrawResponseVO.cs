/*
 * Holds the reply to the order_wd protocol as one result object, read through Result. ToString
 * writes a '#'-framed protocol-name header and then either the result text or a null marker.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO;
using System;
using System.Text;
namespace SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO
{
	/// <summary>
	/// 委托单撤单响应报文
	/// </summary>
	public class OrderWithDrawResponseVO : ResponseVO
	{
        /// <summary>
        /// 查询结果
        /// </summary>
        private OrderWithDrawResultVO RESULT;

		/// <summary>
		///获取查询结果
		/// </summary>
		/// <returns>查询结果</returns>
		public OrderWithDrawResultVO Result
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
                sb.Append(RESULT.ToString());
            }
            else
            {
                // This marker appears in place of the result when RESULT is null.
                sb.Append("RESULT为null");
            }
            return sb.ToString();
        }

        protected override void SetProtocolName()
        {
            // The member name "order_wd" is what shows in the dump header.
            protocolName = EProtocolName.order_wd.ToString();
        }
	}
}
