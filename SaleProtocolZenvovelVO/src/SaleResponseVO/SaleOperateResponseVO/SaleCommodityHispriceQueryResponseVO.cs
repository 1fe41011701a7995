/*
 * Holds the reply to the commodity_hisprice_query protocol as one result object and one list
 * object, each read through a get-only property. ToString turns the reply into a text dump: a
 * header built from the inherited protocolName field, then the result text, then the text of every
 * entry in the list's collection. SetProtocolName provides the name that this header shows.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResultListVO.SaleOperateResultListVO;
using SaleProtocol.Zenvovel.VO.SaleResultVO.SaleOperateResultVO;
using System;
using System.Text;
namespace SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO
{
	/// <summary>
	/// 商品历史价格查询响应报文
	/// </summary>
	public class SaleCommodityHispriceQueryResponseVO : ResponseVO
	{
        /// <summary>
        /// 查询结果
        /// </summary>
        private SaleCommodityHispriceQueryResultVO RESULT;
        /// <summary>
        /// 查询结果列表
        /// </summary>
		private SaleCommodityHispriceQueryResultListVO RESULTLIST;

		/// <summary>
		///获取查询结果
		/// </summary>
		/// <returns>查询结果</returns>
		public SaleCommodityHispriceQueryResultVO Result
		{
			get
			{
				// Returns the field as stored, so a caller gets null when no result is held.
				return RESULT;
			}
		}

        /// <summary>
        /// 查询结果列表
        /// </summary>
        /// <returns>查询结果列表</returns>
        public SaleCommodityHispriceQueryResultListVO ResultList
        {
            get
            {
                return RESULTLIST;
            }
        }

        override public String ToString()
        {
            StringBuilder sb = new StringBuilder();
            // Header example: if protocolName is "commodity_hisprice_query", this writes
            // "##########commodity_hisprice_query##########" and then CRLF.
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
                // A list that exists but has a null ResultCollection adds nothing, not even a null
                // marker.
                if (RESULTLIST.ResultCollection != null)
                {
                    for (int i = 0; i < RESULTLIST.ResultCollection.Count; i++)
                    {
                        // Entries are written one after another with no separator; Append(object)
                        // writes each entry's ToString text.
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
            protocolName = EProtocolName.commodity_hisprice_query.ToString();
        }
	}
}
