/*
 * Holds the reply to a dlvr_match_log request. It has a status result with RETCODE and MESSAGE,
 * and a list wrapper whose ResultCollection holds one record per log entry. Both are exposed
 * through read-only properties. ToString prints the protocol header, the status or a null marker,
 * and then each log record in list order. A missing wrapper is marked, but a wrapper holding a
 * null collection adds nothing.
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
    /// 仓单配对日志查询响应VO
    /// </summary>
    public class DeliveryMatchLogQueryResponseVO : ResponseVO
    {
        /// <summary>
        /// 操作结果
        /// </summary>
        private DeliveryMatchLogQueryResultVO RESULT;
        /// <summary>
        /// 具体结果信息列表
        /// </summary>
        private DeliveryMatchLogQueryResultListVO RESULTLIST;

        /// <summary>
        /// 操作结果
        /// </summary>
        public DeliveryMatchLogQueryResultVO Result
        {
            get { return RESULT; }
        }

        /// <summary>
        /// 具体结果信息列表
        /// </summary>
        public DeliveryMatchLogQueryResultListVO ResultList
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

            // The status is written before any records, and a literal marker stands in for it when
            // it is null.
            if (RESULT != null)
            {
                sb.Append(Result.ToString());
            }
            else
            {
                sb.Append("RESULT为null");
            }

            // The outer check separates a missing wrapper, which is marked, from a wrapper with a
            // null list, which is skipped silently by the inner check.
            if (RESULTLIST != null)
            {
                if (RESULTLIST.ResultCollection != null)
                {
                    // Each record renders its five tags. Three log entries produce three runs of
                    // <ID>…<CT>… joined without separators.
                    for (int i = 0; i < RESULTLIST.ResultCollection.Count; i++)
                    {
                        sb.Append(RESULTLIST.ResultCollection[i].ToString());
                    }
                }
            }
            else
            {
                // This marker is written only when the wrapper itself is null, not when the
                // wrapper holds an empty list.
                sb.Append("RESULTLIST为null");
            }

            return sb.ToString();
        }

        /// <summary>
        /// 设置协议名（在此方法里设置成员变量【protocolName】的值）
        /// 例如：protocolName = EProtocolName.dlvr_match_log.ToString();
        /// </summary>
        protected override void SetProtocolName()
        {
            // This is the same dlvr_match_log member that the log request uses, so the request and
            // response headers agree.
            protocolName = EProtocolName.dlvr_match_log.ToString();
        }
	}
}
