/*
 * Holds a commodity query reply as one CommodityQueryResultVO and one result list behind read-only
 * properties. SetProtocolName sets commodity_query, and ToString prints that name as a header
 * followed by the result and each list entry.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO;
using SaleProtocol.Zenvovel.VO.SaleResultListVO.SaleTradeResultListVO;

namespace SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO
{
    /// <summary>
    /// 品种查询应答报文
    /// </summary>
    public class CommodityQueryResponseVO : ResponseVO
    {
        /// <summary>
        /// 查询至价结果
        /// </summary>
        private CommodityQueryResultVO RESULT;
        /// <summary>
        /// 查询至价结果
        /// </summary>
        public CommodityQueryResultVO Result
        {
            // Null is a valid value here; ToString prints RESULT为null for it.
            get { return RESULT; }
        }
        /// <summary>
        /// 查询同价结果集
        /// </summary>
        private CommodityQueryResultListVO RESULTLIST;
        /// <summary>
        /// 查询同价结果集
        /// </summary>
        public CommodityQueryResultListVO ResultList
        {
            get { return RESULTLIST; }
        }
        /// <summary>
        /// 转字符串
        /// </summary>
        /// <returns>字符串</returns>
        public override string ToString()
        {
            StringBuilder result = new StringBuilder();
            // With the name set, the header is ##########commodity_query########## followed by
            // CRLF.
            result.Append("##########" + protocolName + "##########\r\n");
            if (RESULT != null)
            {
                result.Append(RESULT.ToString());
            }
            else
            {
                result.Append("RESULT为null");
            }
            if (RESULTLIST != null)
            {
                // Reached only for a non-null list; a null collection is skipped silently.
                if (RESULTLIST.ResultCollection != null)
                {
                    for (int i = 0; i < RESULTLIST.ResultCollection.Count; i++)
                    {
                        // For a list of two entries the output is the header, the result text,
                        // then entry 0 and entry 1 with nothing between them.
                        result.Append(RESULTLIST.ResultCollection[i].ToString());
                    }
                }
            }
            else
            {
                result.Append("RESULTLIST为null");
            }
            return result.ToString();
        }
        /// <summary>
        /// 设置响应报文名称
        /// </summary>
        protected override void SetProtocolName()
        {
            protocolName = EProtocolName.commodity_query.ToString();
        }
    }
}
