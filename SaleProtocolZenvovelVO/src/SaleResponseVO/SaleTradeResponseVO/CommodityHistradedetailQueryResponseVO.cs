/*
 * Holds a reply made of one CommodityHistradedetailQueryResultVO and a result list, both
 * read-only. ToString prints them under a header built from protocolName, which SetProtocolName
 * sets to sale_detail_query.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO;
using SaleProtocol.Zenvovel.VO.SaleResultListVO.SaleTradeResultListVO;

namespace SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO
{
    /// <summary>
    /// 查询当前交易节当日历史明细成交信息应答报文
    /// </summary>
    public class CommodityHistradedetailQueryResponseVO : ResponseVO
    {
        /// <summary>
        /// 查询当前交易节当日历史明细成交信息
        /// </summary>
        private CommodityHistradedetailQueryResultVO RESULT;

        /// <summary>
        /// 查询当前交易节当日历史成交信息
        /// </summary>
        public CommodityHistradedetailQueryResultVO Result
        {
            // Returns the field as held, null included.
            get { return RESULT; }
        }
        /// <summary>
        /// 查询当前交易节当日历史明细成交信息
        /// </summary>
        private CommodityHistradedetailQueryResultListVO RESULTLIST;

        /// <summary>
        /// 查询当前交易节当日历史成交信息
        /// </summary>
        public CommodityHistradedetailQueryResultListVO ResultList
        {
            // Returns the list wrapper, which may be null or may hold a null ResultCollection;
            // check both before indexing.
            get { return RESULTLIST; }
        }
        /// <summary>
        /// 转字符串
        /// </summary>
        /// <returns>字符串</returns>
        public override string ToString()
        {
            StringBuilder result = new StringBuilder();
            result.Append("##########" + protocolName + "##########\r\n");
            if (RESULT != null)
            {
                result.Append(RESULT.ToString());
            }
            else
            {
                // No newline follows this marker, so the list text begins directly after it.
                result.Append("RESULT为null");
            }
            if (RESULTLIST != null)
            {
                // Both guards are needed because the loop reads Count and the indexer on
                // ResultCollection.
                if (RESULTLIST.ResultCollection != null)
                {
                    for (int i = 0; i < RESULTLIST.ResultCollection.Count; i++)
                    {
                        result.Append(RESULTLIST.ResultCollection[i].ToString());
                    }
                }
            }
            else
            {
                // Only a null list produces this marker, not an empty or null collection.
                result.Append("RESULTLIST为null");
            }
            return result.ToString();
        }
        /// <summary>
        /// 设置响应报文名称
        /// </summary>
        protected override void SetProtocolName()
        {
            // The header therefore reads ##########sale_detail_query##########.
            protocolName = EProtocolName.sale_detail_query.ToString();
        }
    }
}
