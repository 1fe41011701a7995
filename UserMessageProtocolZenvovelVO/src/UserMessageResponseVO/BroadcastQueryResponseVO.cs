/*
 * Reply for broadcast_query, made of a summary BroadcastQueryResultVO and a
 * BroadcastQueryResultListVO holding the broadcast entries, both read-only. ToString writes the
 * header, the summary, a line break, then each entry on its own line. Wherever a part is null, it
 * writes marker text instead.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UserMessageProtocol.Zenvovel.VO.UserMessageResultVO;
using UserMessageProtocol.Zenvovel.VO.UserMessageResultListVO;
namespace UserMessageProtocol.Zenvovel.VO.UserMessageResponseVO
{
    /// <summary>
    /// 广播消息查询返回报文类
    /// </summary>
    public class BroadcastQueryResponseVO : ResponseVO
    {
        BroadcastQueryResultVO RESULT;

        BroadcastQueryResultListVO RESULTLIST;

        /// <summary>
        /// 返回结果类
        /// </summary>
        public BroadcastQueryResultVO Result
        {
            // Both RESULT and RESULTLIST have getters only, and this class has no setter for them.
            get { return RESULT; }
        }

        /// <summary>
        /// 返回结果列表类
        /// </summary>
        public BroadcastQueryResultListVO ResultList
        {
            get { return RESULTLIST; }
        }

        /// <summary>
        /// 设置协议名称
        /// </summary>
        protected override void SetProtocolName()
        {
            protocolName = EProtocolName.broadcast_query.ToString();
        }

        /// <summary>
        /// 序列化
        /// </summary>
        /// <returns>返回Xml格式对象</returns>
        public override string ToString()
        {
            System.Text.StringBuilder resultsb = new System.Text.StringBuilder();

            resultsb.Append("##########" + protocolName + "##########\r\n");

            if (RESULT != null)
            {
                resultsb.Append(RESULT.ToString());
            }
            else
            {
                resultsb.Append("RESULT为null");
            }

            resultsb.Append("\r\n");

            // Two levels are checked because the list object and the list inside it can each be
            // null. An empty list writes nothing after the summary line.
            if (RESULTLIST != null)
            {
                if (RESULTLIST.BroadcastInfoList != null)
                {
                    for (int i = 0; i < RESULTLIST.BroadcastInfoList.Count; i++)
                    {
                        // With two entries, the output ends in two lines, each being
                        // BroadcastCollectionVO.ToString followed by \r\n.
                        resultsb.Append(RESULTLIST.BroadcastInfoList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    resultsb.Append("RESULTLIST.BroadcastInfoList为null");
                }
            }
            else
            {
                resultsb.Append("RESULTLIST为null");
            }

            return resultsb.ToString();
        }

    }
}
