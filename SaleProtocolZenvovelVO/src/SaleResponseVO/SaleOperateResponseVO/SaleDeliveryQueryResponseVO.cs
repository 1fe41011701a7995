/*
 * Carries the reply to the issue_delivery_query protocol as one result and one list, each read
 * through a get-only property. ToString writes a '#'-framed header with the protocol name, then
 * the result or a null marker, then the list entries. SetProtocolName supplies that header's name.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResultListVO.SaleOperateResultListVO;
using SaleProtocol.Zenvovel.VO.SaleResultVO.SaleOperateResultVO;
using System;
using System.Text;
namespace SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO
{
	/// <summary>
	/// 交收查询响应报文
	/// </summary>
	public class SaleDeliveryQueryResponseVO : ResponseVO
	{
        /// <summary>
        /// 查询结果
        /// </summary>
        private SaleDeliveryQueryResultVO RESULT;
        /// <summary>
        /// 查询结果列表
        /// </summary>
        private SaleDeliveryQueryResultListVO RESULTLIST;

		/// <summary>
		///获取查询结果
		/// </summary>
		/// <returns>查询结果</returns>
		public SaleDeliveryQueryResultVO Result
		{
			get
			{
				// Returns the stored reference as is; null is possible, so callers check before
				// use.
				return RESULT;
			}
		}

        /// <summary>
        /// 查询结果列表
        /// </summary>
        /// <returns>查询结果列表</returns>
		public SaleDeliveryQueryResultListVO ResultList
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
                sb.Append("RESULT为null");
            }
            if (RESULTLIST != null)
            {
                // A list object with a null ResultCollection is skipped without any marker, which
                // differs from the null-list case below.
                if (RESULTLIST.ResultCollection != null)
                {
                    for (int i = 0; i < RESULTLIST.ResultCollection.Count; i++)
                    {
                        // Entries are joined with no separator, and Append(object) writes each one
                        // through its ToString.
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
            // The header will read "##########issue_delivery_query##########".
            protocolName = EProtocolName.issue_delivery_query.ToString();
        }
	}
}
