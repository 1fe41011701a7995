/*
 * Wraps the message entries of a message_query reply. MessageInfoList returns the REC list
 * reference directly, and MessageQueryResponseVO.ToString checks it for null.
 */
using System.Collections.Generic;
using UserMessageProtocol.Zenvovel.VO.UserMessageResultCollectionVO;

namespace UserMessageProtocol.Zenvovel.VO.UserMessageResultListVO
{
    /// <summary>
    /// 消息查询返回结果类
    /// </summary>
    public class MessageQueryResultListVO
    {

        List<MessageCollectionVO> REC;
        /// <summary>
        /// 消息集合
        /// </summary>
        public List<MessageCollectionVO> MessageInfoList
        {
            get { return REC; }
        }
    }
}
