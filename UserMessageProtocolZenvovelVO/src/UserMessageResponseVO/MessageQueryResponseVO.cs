/*
 * Reply for message_query, made of a MessageQueryResultVO with the return code and message plus a
 * MessageQueryResultListVO of message entries, both exposed read-only. ToString renders the
 * header, the result, a line break and then one line per entry. It writes marker text in place of
 * any null part.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UserMessageProtocol.Zenvovel.VO.UserMessageResultVO;
using UserMessageProtocol.Zenvovel.VO.UserMessageResultListVO;
namespace UserMessageProtocol.Zenvovel.VO.UserMessageResponseVO
{
    /// <summary>
    /// 消息查询返回报文类
    /// </summary>
    public class MessageQueryResponseVO : ResponseVO
    {
        MessageQueryResultVO RESULT;

        MessageQueryResultListVO RESULTLIST;

        /// <summary>
        /// 返回结果类
        /// </summary>
        public MessageQueryResultVO Result
        {
            get { return RESULT; }
        }

        /// <summary>
        /// 返回结果类集合
        /// </summary>
        public MessageQueryResultListVO ResultList
        {
            get { return RESULTLIST; }
        }

        /// <summary>
        /// 设置协议名称
        /// </summary>
        protected override void SetProtocolName()
        {
            protocolName = EProtocolName.message_query.ToString();
        }

        /// <summary>
        /// 序列化数据
        /// </summary>
        /// <returns>xml格式数据</returns>
        public override string ToString()
        {
            System.Text.StringBuilder resultsb = new System.Text.StringBuilder();

            resultsb.Append("##########" + protocolName + "##########\r\n");

            // A null RESULT writes RESULT为null, and rendering then continues to the list rather
            // than stopping.
            if (RESULT != null)
            {
                resultsb.Append(RESULT.ToString());
            }
            else
            {
                resultsb.Append("RESULT为null");
            }

            resultsb.Append("\r\n");

            if (RESULTLIST != null)
            {
                // The inner MessageInfoList is checked separately from RESULTLIST. An empty list
                // adds no lines, while a null one adds the marker text.
                if (RESULTLIST.MessageInfoList != null)
                {
                    for (int i = 0; i < RESULTLIST.MessageInfoList.Count; i++)
                    {
                        // Each entry uses MessageCollectionVO.ToString, which writes the type,
                        // subtype, system number, force flag and title. It does not write the
                        // content, time or JSON string, so those never appear here.
                        resultsb.Append(RESULTLIST.MessageInfoList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    resultsb.Append("RESULTLIST.MessageInfoList为null");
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
