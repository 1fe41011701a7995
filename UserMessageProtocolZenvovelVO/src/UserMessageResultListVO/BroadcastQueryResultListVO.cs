/*
 * Wraps the broadcast entries of a broadcast_query reply. BroadcastInfoList hands out the REC list
 * itself, so callers see, and can change, the same list instance.
 */
using System.Collections.Generic;
using UserMessageProtocol.Zenvovel.VO.UserMessageResultCollectionVO;
namespace UserMessageProtocol.Zenvovel.VO.UserMessageResultListVO
{
    /// <summary>
    /// 广播消息查询返回结果类
    /// </summary>
    public class BroadcastQueryResultListVO
    {
        List<BroadcastCollectionVO> REC;

        /// <summary>
        /// 公告消息集合
        /// </summary>
        public List<BroadcastCollectionVO> BroadcastInfoList
        {
            get { return REC; }
        }
    }
}
