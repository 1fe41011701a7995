/*
 * Holds a variety-data query reply as one result object and one result list behind read-only
 * properties. It names itself commodity_data_query and turns all three into a text dump in
 * ToString, with a separate marker for each missing part.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO;
using SaleProtocol.Zenvovel.VO.SaleResultListVO.SaleTradeResultListVO;

namespace SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO
{
    /// <summary>
    /// 查询品种数据应答报文
    /// </summary>
    public class CommDataQueryResponseVO : ResponseVO
    {
        /// <summary>
        /// 品种数据
        /// </summary>
        private CommDataQueryResultVO RESULT;

        /// <summary>
        /// 品种数据
        /// </summary>
        public CommDataQueryResultVO Result
        {
            get { return RESULT; }
        }
        /// <summary>
        /// 品种数据
        /// </summary>
        private CommDataQueryResultListVO RESULTLIST;

        /// <summary>
        /// 品种数据
        /// </summary>
        public CommDataQueryResultListVO ResultList
        {
            get { return RESULTLIST; }
        }
        /// <summary>
        /// 设置响应报文名称
        /// </summary>
        protected override void SetProtocolName()
        {
            // The enum member's name becomes the text, here commodity_data_query.
            protocolName = EProtocolName.commodity_data_query.ToString();
        }
        /// <summary>
        /// 转字符串
        /// </summary>
        /// <returns>字符串</returns>
        public override string ToString()
        {
            StringBuilder result = new StringBuilder();
            // The header is ten '#' on each side of the name plus CRLF, for example
            // ##########commodity_data_query##########\r\n.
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
                // A list whose ResultCollection is null adds nothing, whereas a null list adds the
                // RESULTLIST为null marker.
                if (RESULTLIST.ResultCollection != null)
                {
                    for (int i = 0; i < RESULTLIST.ResultCollection.Count; i++)
                    {
                        // Entries are joined back to back in index order with no separator; an
                        // empty collection adds nothing.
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
    }
}
