/*
 * Holds the reply to a dlvr_match_bill request. It has a status result carrying RETCODE and
 * MESSAGE, and a list wrapper whose ResultCollection holds one record per bill row. Both are
 * read-only properties over private fields. ToString prints the protocol header, then the result,
 * then every record in list order. Where the result or the list wrapper is null, it writes a
 * marker text instead.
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
    /// 仓单配对代替仓单查询响应VO
    /// </summary>
    public class DeliveryMatchBillQueryResponseVO : ResponseVO
    {
        /// <summary>
        /// 操作结果
        /// </summary>
        private DeliveryMatchBillQueryResultVO RESULT;
        /// <summary>
        /// 具体结果信息列表
        /// </summary>
        private DeliveryMatchBillQueryResultListVO RESULTLIST;

        /// <summary>
        /// 操作结果
        /// </summary>
        public DeliveryMatchBillQueryResultVO Result
        {
            get { return RESULT; }
        }

        /// <summary>
        /// 具体结果信息列表
        /// </summary>
        public DeliveryMatchBillQueryResultListVO ResultList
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

            // A null RESULT is reported with the literal RESULT为null rather than skipped, so the
            // output shows whether a status was present.
            if (RESULT != null)
            {
                // The Result property returns RESULT, so this is the same object that was just
                // checked for null.
                sb.Append(Result.ToString());
            }
            else
            {
                sb.Append("RESULT为null");
            }

            if (RESULTLIST != null)
            {
                // When the wrapper exists but its collection is null, nothing is printed and no
                // marker is written. A null wrapper, by contrast, gets the marker below.
                if (RESULTLIST.ResultCollection != null)
                {
                    // Records are appended back to back with no separator. With two rows the
                    // output reads <ID>…</ID>…<WNM>…</WNM><ID>…, and so on.
                    for (int i = 0; i < RESULTLIST.ResultCollection.Count; i++)
                    {
                        sb.Append(RESULTLIST.ResultCollection[i].ToString());
                    }
                }
            }
            else
            {
                sb.Append("RESULTLIST为null");
            }

            return sb.ToString();
        }

        /// <summary>
        /// 设置协议名（在此方法里设置成员变量【protocolName】的值）
        /// 例如：protocolName = EProtocolName.dlvr_match_bill.ToString();
        /// </summary>
        protected override void SetProtocolName()
        {
            // This must match the request's dlvr_match_bill name so that the header in both
            // objects shows the same protocol.
            protocolName = EProtocolName.dlvr_match_bill.ToString();
        }
	}
}
