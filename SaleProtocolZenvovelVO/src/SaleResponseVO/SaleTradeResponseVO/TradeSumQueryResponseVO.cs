/*
 * Carries the reply to the trade_sum_query protocol as one result and one result list, each read
 * through a get-only property. The result type is written with its full namespace because that
 * namespace is not imported. ToString writes the protocol name between '#' runs, then the result
 * or a null marker, then every entry in the list's collection.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResultListVO.SaleTradeResultListVO;
using System;
using System.Text;
namespace SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO
{
	/// <summary>
	/// 成交统计查询响应报文
	/// </summary>
	public class TradeSumQueryResponseVO : ResponseVO
	{
        /// <summary>
        /// 查询结果
        /// </summary>
        private SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO.TradeSumQueryResultVO RESULT;
        /// <summary>
        /// 查询结果列表
        /// </summary>
        private TradeSumQueryResultListVO RESULTLIST;

		/// <summary>
		///获取查询结果
		/// </summary>
		/// <returns>查询结果</returns>
		public SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO.TradeSumQueryResultVO Result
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
        public TradeSumQueryResultListVO ResultList
        {
            get
            {
                // Gives the list object as stored; callers still need to check its
                // ResultCollection for null.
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
                // With no line break after it, this marker runs straight into whatever list text
                // follows.
                sb.Append("RESULT为null");
            }
            if (RESULTLIST != null)
            {
                // A null collection inside a present list is passed over silently, with no marker.
                if (RESULTLIST.ResultCollection != null)
                {
                    for (int i = 0; i < RESULTLIST.ResultCollection.Count; i++)
                    {
                        // Example: entries X and Y are written as X's text followed at once by
                        // Y's.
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
            // The enum's ToString gives "trade_sum_query" for the header.
            protocolName = EProtocolName.trade_sum_query.ToString();
        }
	}
}
