/*
 * Carries the reply to the trade_query protocol as one result and one result list, each read
 * through a get-only property. The result type is written with its full namespace because only the
 * list namespace is imported. ToString writes a '#'-framed protocol-name header, then the result
 * or a null marker, then every entry in the list's collection.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResultListVO.SaleTradeResultListVO;
using System;
using System.Text;
namespace SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO
{
	/// <summary>
	/// 成交流水查询响应报文
	/// </summary>
	public class TradeDetailQueryResponseVO : ResponseVO
	{
        /// <summary>
        /// 查询结果
        /// </summary>
        private SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO.TradeDetailQueryResultVO RESULT;
        /// <summary>
        /// 查询结果列表
        /// </summary>
        private TradeDetailQueryResultListVO RESULTLIST;

		/// <summary>
		///获取查询结果
		/// </summary>
		/// <returns>查询结果</returns>
		public SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO.TradeDetailQueryResultVO Result
		{
			get
			{
				// Returns the stored reference, which may be null.
				return RESULT;
			}
		}

        /// <summary>
        /// 查询结果列表
        /// </summary>
        /// <returns>查询结果列表(TradeDetailQueryResultListVO)</returns>
        public TradeDetailQueryResultListVO ResultList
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
                // No line break follows, so list text or the list marker comes right after this on
                // the same line.
                sb.Append("RESULT为null");
            }
            if (RESULTLIST != null)
            {
                // A list object without a collection adds nothing, unlike a null list, which
                // writes a marker.
                if (RESULTLIST.ResultCollection != null)
                {
                    for (int i = 0; i < RESULTLIST.ResultCollection.Count; i++)
                    {
                        // Entries are joined with no separator; Append(object) writes each one's
                        // ToString text in index order.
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
            // The header will read "##########trade_query##########".
            protocolName = EProtocolName.trade_query.ToString();
        }
	}
}
