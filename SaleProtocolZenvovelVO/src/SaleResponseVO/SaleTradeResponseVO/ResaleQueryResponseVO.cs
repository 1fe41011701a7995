/*
 * Holds the reply to the rebuy_query protocol as one result object, read through Result. ToString
 * writes the protocol name between '#' runs and then the result text or a null marker.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO;
using System;
using System.Text;
namespace SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO
{
	/// <summary>
	/// 转卖交易查询响应报文
	/// </summary>
	public class ResaleQueryResponseVO : ResponseVO
	{
        /// <summary>
        /// 查询结果
        /// </summary>
        private ResaleQueryResultVO RESULT;

		/// <summary>
		///获取查询结果
		/// </summary>
		/// <returns>查询结果</returns>
		public ResaleQueryResultVO Result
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
                // No line break follows, so the dump ends with this marker.
                sb.Append("RESULT为null");
            }
            return sb.ToString();
        }

        protected override void SetProtocolName()
        {
            // Sets protocolName to "rebuy_query", which ToString places in its header.
            protocolName = EProtocolName.rebuy_query.ToString();
        }
	}
}
