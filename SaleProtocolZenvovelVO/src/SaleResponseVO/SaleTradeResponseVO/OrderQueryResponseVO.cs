/*
 * Carries the reply to the my_order_query protocol: one result and one result list, each read
 * through a get-only property. ToString writes a '#'-framed header with the protocol name, then
 * the result or a null marker, then every entry in the list's collection. SetProtocolName supplies
 * the header name.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResultListVO.SaleTradeResultListVO;
using SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO;
using System;
using System.Text;
namespace SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO
{
	/// <summary>
	/// 我的委托单查询响应报文
	/// </summary>
	public class OrderQueryResponseVO : ResponseVO
	{
        /// <summary>
        /// 查询结果
        /// </summary>
        private OrderQueryResultVO RESULT;
        /// <summary>
        /// 查询结果列表
        /// </summary>
        private OrderQueryResultListVO RESULTLIST;

		/// <summary>
		///获取查询结果
		/// </summary>
		/// <returns>查询结果</returns>
		public OrderQueryResultVO Result
		{
			get
			{
				return RESULT;
			}
		}

        /// <summary>
        /// 查询结果列表
        /// </summary>
        /// <returns>查询结果列表</returns>
        public OrderQueryResultListVO ResultList
        {
            get
            {
                return RESULTLIST;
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
                // With no line break after it, this marker runs straight into any list text.
                sb.Append("RESULT为null");
            }
            if (RESULTLIST != null)
            {
                // A non-null list with a null collection is passed over without any marker.
                if (RESULTLIST.ResultCollection != null)
                {
                    for (int i = 0; i < RESULTLIST.ResultCollection.Count; i++)
                    {
                        // Entries are joined with no separator; Append(object) writes each entry's
                        // ToString text.
                        sb.Append(RESULTLIST.ResultCollection[i]);
                    }
                }
            }
            else
            {
                sb.Append("RESULTLIST为null");
            }
            return sb.ToString();
        }

        protected override void SetProtocolName()
        {
            // The enum's ToString gives "my_order_query" for the header.
            protocolName = EProtocolName.my_order_query.ToString();
        }
	}
}
