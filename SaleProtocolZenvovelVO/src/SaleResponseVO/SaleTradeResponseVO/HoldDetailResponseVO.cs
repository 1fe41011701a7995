/*
 * Holds a hold-detail query reply as one HoldDetailResultVO and one HoldDetailQuryResultListVO
 * behind read-only properties. It sets protocolName to holddetail_query, and ToString writes a
 * text dump of the header, the result and every list entry.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO;
using SaleProtocol.Zenvovel.VO.SaleResultListVO.SaleTradeResultListVO;

namespace SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO
{
    /// <summary>
    /// 持仓明细查询应答报文
    /// </summary>
    public class HoldDetailResponseVO : ResponseVO
    {
        /// <summary>
        /// 持仓明细
        /// </summary>
        private HoldDetailResultVO RESULT;
        /// <summary>
        /// 持仓明细
        /// </summary>
        public HoldDetailResultVO Result
        {
            get { return RESULT; }
        }
        /// <summary>
        /// 持仓明细
        /// </summary>
        private HoldDetailQuryResultListVO RESULTLIST;
        /// <summary>
        /// 持仓明细
        /// </summary>
        public HoldDetailQuryResultListVO ResultList
        {
            // May be null, or non-null with a null ResultCollection; ToString treats these two
            // cases differently.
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
                // Printing continues after a missing result, so list entries still appear.
                result.Append("RESULT为null");
            }
            if (RESULTLIST != null)
            {
                if (RESULTLIST.ResultCollection != null)
                {
                    for (int i = 0; i < RESULTLIST.ResultCollection.Count; i++)
                    {
                        // Entries follow one another without separators, in index order from 0 to
                        // Count − 1.
                        result.Append(RESULTLIST.ResultCollection[i].ToString());
                    }
                }
            }
            else
            {
                // Only a null list prints this; an empty list prints nothing after the result.
                result.Append("RESULTLIST为null");
            }
            return result.ToString();
        }
        /// <summary>
        /// 设置响应报文名称
        /// </summary>
        protected override void SetProtocolName()
        {
            // The header thus reads ##########holddetail_query##########.
            protocolName = EProtocolName.holddetail_query.ToString();
        }
    }
}
