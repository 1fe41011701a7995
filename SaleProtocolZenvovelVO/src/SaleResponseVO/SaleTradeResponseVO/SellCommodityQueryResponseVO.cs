/*
 * Carries the reply to the sell_commodity_query protocol as one result and one result list, each
 * read through a get-only property. ToString writes a '#'-framed header with the protocol name,
 * then the result or a null marker, then every entry in the list's collection. SetProtocolName
 * chooses the enum member named in that header.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResultListVO.SaleTradeResultListVO;
using SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO;
using System;
using System.Text;
namespace SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO
{
	/// <summary>
	/// 卖货查询响应报文
	/// </summary>
	public class SellCommodityQueryResponseVO : ResponseVO
	{
        /// <summary>
        /// 查询结果
        /// </summary>
        private SellCommodityQueryResultVO RESULT;
        /// <summary>
        /// 查询结果列表
        /// </summary>
        private SellCommodityQueryResultListVO RESULTLIST;

		/// <summary>
		///获取查询结果
		/// </summary>
		/// <returns>查询结果</returns>
		public SellCommodityQueryResultVO Result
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
        public SellCommodityQueryResultListVO ResultList
        {
            get
            {
                // Gives the list object as stored; its ResultCollection can still be null when the
                // list is present.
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
                sb.Append("RESULT为null");
            }
            if (RESULTLIST != null)
            {
                // Only a null list object writes the list marker; a null collection inside a list
                // writes nothing.
                if (RESULTLIST.ResultCollection != null)
                {
                    for (int i = 0; i < RESULTLIST.ResultCollection.Count; i++)
                    {
                        // Example: with three entries the dump ends with their three texts back to
                        // back, with no separator.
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
            // The header will read "##########sell_commodity_query##########".
            protocolName = EProtocolName.sell_commodity_query.ToString();
        }
	}
}
