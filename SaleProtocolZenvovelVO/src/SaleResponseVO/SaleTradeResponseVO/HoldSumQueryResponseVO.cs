/*
 * Holds the reply to the hold_query protocol: one result object and one result list, each read
 * through a get-only property. ToString writes a '#'-framed protocol-name header and the result
 * text or a null marker. The list is not written, so it can only be reached through ResultList.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResultListVO.SaleTradeResultListVO;
using SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO;
using System;
using System.Text;
namespace SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO
{
	/// <summary>
	/// 持仓统计查询响应报文
	/// </summary>
	public class HoldSumQueryResponseVO : ResponseVO
	{
        /// <summary>
        /// 查询结果
        /// </summary>
        private HoldSumQueryResultVO RESULT;
        /// <summary>
        /// 查询结果列表
        /// </summary>
        private HoldSumQueryResultListVO RESULTLIST;

        /// <summary>
		///获取查询结果
		/// </summary>
		/// <returns>查询结果</returns>
		public HoldSumQueryResultVO Result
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
        public HoldSumQueryResultListVO ResultList
        {
            get
            {
                // Returns the list as stored; it may be null, and nothing in ToString shows its
                // contents.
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
            else {
                sb.Append("RESULT为null");
            }
            // The dump ends after the result part, so any RESULTLIST entries never appear in it.
            return sb.ToString();
        }

        protected override void SetProtocolName()
        {
            // Sets the name to "hold_query", which ToString puts in its header.
            protocolName = EProtocolName.hold_query.ToString();
        }
	}
}
