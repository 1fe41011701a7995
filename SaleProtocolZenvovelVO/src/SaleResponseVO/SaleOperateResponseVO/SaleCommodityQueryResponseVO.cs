/*
 * Carries the reply to the trust_commodity_query protocol: a single result plus a result list,
 * exposed through get-only properties. ToString writes a header framed by '#' runs, then the
 * result or a null marker, then the entries of the list's collection. SetProtocolName chooses the
 * enum member whose name goes into that header.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResultListVO.SaleOperateResultListVO;
using SaleProtocol.Zenvovel.VO.SaleResultVO.SaleOperateResultVO;
using System;
using System.Text;
namespace SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO
{
	/// <summary>
	/// 交收库存查询响应报文
	/// </summary>
	public class SaleCommodityQueryResponseVO : ResponseVO
	{
        /// <summary>
        /// 查询结果
        /// </summary>
        private SaleCommodityQueryResultVO RESULT;
        /// <summary>
        /// 查询结果列表
        /// </summary>
        private SaleCommodityQueryResultListVO RESULTLIST;

		/// <summary>
		///获取查询结果
		/// </summary>
		/// <returns>查询结果</returns>
		public SaleCommodityQueryResultVO Result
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
		public SaleCommodityQueryResultListVO ResultList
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
                // No line break follows this marker, so any list text comes right after it on the
                // same line.
                sb.Append("RESULT为null");
            }
            if (RESULTLIST != null)
            {
                // Only a null list object produces the "RESULTLIST" marker; a null collection
                // inside a list object writes nothing.
                if (RESULTLIST.ResultCollection != null)
                {
                    for (int i = 0; i < RESULTLIST.ResultCollection.Count; i++)
                    {
                        // Example: a collection with two entries adds the first entry's text and
                        // then the second's, joined with nothing between them.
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
            // The enum's ToString gives the member name, here "trust_commodity_query".
            protocolName = EProtocolName.trust_commodity_query.ToString();
        }
	}
}
