/*
 * Holds the reply to a dlvr_matchdispose request. It has a status result and a list wrapper whose
 * ResultCollection holds one DeliveryMatchQueryResultCollectionVO per match row. Both are
 * read-only properties over private fields. ToString prints the header, then the status or a null
 * marker, then every row's 36 tags in list order. A null wrapper is marked, but a null collection
 * inside a wrapper prints nothing.
 */
using System.Linq;
using System.Text;
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellDeliveryResultCollectionVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultListVO.DirectsellDeliveryResultListVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultVO.DirectsellDeliveryResultVO;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellDeliveryResponseVO
{
    /// <summary>
    /// 仓单配对查询响应VO
    /// </summary>
    public class DeliveryMatchQueryResponseVO : ResponseVO
    {
        /// <summary>
        /// 操作结果
        /// </summary>
        private DeliveryMatchQueryResultVO RESULT;
        /// <summary>
        /// 具体结果信息列表
        /// </summary>
        private DeliveryMatchQueryResultListVO RESULTLIST;

        /// <summary>
        /// 操作结果
        /// </summary>
        public DeliveryMatchQueryResultVO Result
        {
            get { return RESULT; }
        }

        /// <summary>
        /// 具体结果信息列表
        /// </summary>
        public DeliveryMatchQueryResultListVO ResultList
        {
            get { return RESULTLIST; }
        }

        /// <summary>
        /// 获取字符串形式的响应
        /// </summary>
        /// <returns>字符串形式的响应</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("##########" + protocolName + "##########\r\n");

            // The status comes first. If it is null, the literal RESULT为null is written in its
            // place.
            if (RESULT != null)
            {
                sb.Append(Result.ToString());
            }
            else
            {
                sb.Append("RESULT为null");
            }

            if (RESULTLIST != null)
            {
                // A wrapper with a null list prints no rows and no marker.
                if (RESULTLIST.ResultCollection != null)
                {
                    // Rows are concatenated without separators. Each row contributes all 36 of its
                    // tags, from <MID> to <MT>.
                    for (int i = 0; i < RESULTLIST.ResultCollection.Count; i++)
                    {
                        sb.Append(RESULTLIST.ResultCollection[i].ToString());
                    }
                }
            }
            else
            {
                // Only a missing wrapper is marked here. An empty list produces no text at all.
                sb.Append("RESULTLIST为null");
            }

            return sb.ToString();
        }

        /// <summary>
        /// 设置协议名（在此方法里设置成员变量【protocolName】的值）
        /// 例如：protocolName = EProtocolName.dlvr_matchdispose.ToString();
        /// </summary>
        protected override void SetProtocolName()
        {
            // The name comes from dlvr_matchdispose, the same member the match-query request sets.
            protocolName = EProtocolName.dlvr_matchdispose.ToString();
        }
	}
}
