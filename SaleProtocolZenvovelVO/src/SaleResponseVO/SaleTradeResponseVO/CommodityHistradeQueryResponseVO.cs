/*
 * Holds a reply made of one CommodityHistradeQueryResultVO and one result list, both exposed
 * read-only, and renders them as text. SetProtocolName tags it sale_query, the name printed in the
 * ToString header.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO;
using SaleProtocol.Zenvovel.VO.SaleResultListVO.SaleTradeResultListVO;

namespace SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO
{
    /// <summary>
    /// 查询当前交易节当日历史成交信息应答报文
    /// </summary>
    public class CommodityHistradeQueryResponseVO : ResponseVO
    {
        /// <summary>
        /// 查询当前交易节当日历史成交信息
        /// </summary>
        private CommodityHistradeQueryResultVO RESULT;

        /// <summary>
        /// 查询当前交易节当日历史成交信息
        /// </summary>
        public CommodityHistradeQueryResultVO Result
        {
            // May be null; ToString checks it and writes RESULT为null in its place.
            get { return RESULT; }
        }
        /// <summary>
        /// 查询当前交易节当日历史成交信息
        /// </summary>
        private CommodityHistradeQueryResultListVO RESULTLIST;

        /// <summary>
        /// 查询当前交易节当日历史成交信息
        /// </summary>
        public CommodityHistradeQueryResultListVO ResultList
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
            // protocolName is read as it stands when ToString runs, giving
            // ##########sale_query##########\r\n once SetProtocolName has set it.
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
                // A non-null list with a null collection contributes nothing, not even a marker.
                if (RESULTLIST.ResultCollection != null)
                {
                    for (int i = 0; i < RESULTLIST.ResultCollection.Count; i++)
                    {
                        // Items are concatenated without separators, so the boundaries between
                        // items depend on each item's own ToString text.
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
            // Uses the sale_query member name, not a name built from the class name.
            protocolName = EProtocolName.sale_query.ToString();
        }
    }
}
