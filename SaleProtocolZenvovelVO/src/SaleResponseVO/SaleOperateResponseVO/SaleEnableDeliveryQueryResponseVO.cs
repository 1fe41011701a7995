/*
 * Holds the reply to the issue_enable_delivery_query protocol: one result object plus a list of
 * results, both read through get-only properties. ToString builds a text dump that opens with the
 * protocol name between '#' runs, then shows the result and then each entry of the list's
 * collection. SetProtocolName picks the enum member named in that header.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResultListVO.SaleOperateResultListVO;
using SaleProtocol.Zenvovel.VO.SaleResultVO.SaleOperateResultVO;
using System;
using System.Text;
namespace SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO
{
	/// <summary>
	/// 查询可申请交收商品信息的响应报文
	/// </summary>
	public class SaleEnableDeliveryQueryResponseVO : ResponseVO
	{
        /// <summary>
        /// 查询结果
        /// </summary>
        private SaleEnableDeliveryQueryResultVO RESULT;
        /// <summary>
        /// 查询结果列表
        /// </summary>
        private SaleEnableDeliveryQueryResultListVO RESULTLIST;


        /// <summary>
		///获取查询结果
		/// </summary>
		/// <returns>查询结果</returns>
		public SaleEnableDeliveryQueryResultVO Result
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
		public SaleEnableDeliveryQueryResultListVO ResultList
		{
			get
			{
				return RESULTLIST;
			}
		}

        override public String ToString()
        {
            StringBuilder sb = new StringBuilder();
            // The CRLF ends the header line; the rest of the dump is written without line breaks
            // between its parts.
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
                // The collection is checked on its own, so a list object with no collection adds
                // nothing instead of a marker.
                if (RESULTLIST.ResultCollection != null)
                {
                    for (int i = 0; i < RESULTLIST.ResultCollection.Count; i++)
                    {
                        // Example: entries A and B make the tail of the dump A's text followed at
                        // once by B's text.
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
            // The enum's ToString gives the member name "issue_enable_delivery_query".
            protocolName = EProtocolName.issue_enable_delivery_query.ToString();
        }
	}
}
