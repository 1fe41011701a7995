/*
 * Fetches the current user's messages from the server, either synchronously or on a thread-pool
 * thread that passes the result to a callback. Both paths go through QueryMessage, which reads the
 * logged-in user from the shared common memory data, builds a request from the user ID and session
 * ID, and sends it through the shared communicator. A null response or a negative return code is
 * logged; a negative code also gets a local error text written into the response. The sync path
 * turns exceptions into an empty response, while the async path passes null to the callback.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using UserMessageService.VO;
using UserMessageProtocol.Zenvovel.VO.UserMessageRequestVO;
using UserMessageProtocol.Zenvovel.VO.UserMessageResponseVO;
using UserMessageProtocol.Zenvovel.VO.UserMessageResultCollectionVO;
using SYSCommon.VO.CommonVO;

namespace UserMessageService.Service
{
    /// <summary>
    /// 查询消息类
    /// </summary>
    public class MessageQueryService
    {
        /// <summary>
        /// 同步查询消息
        /// </summary>
        /// <returns>消息返回包</returns>
        public MessageQueryResponseVO QueryMessageBySync()
        {
            try
            {
                return this.QueryMessage();
            }
            catch (Exception ex)
            {
                UserMessageMemoryData.GetInstance().UserMessageLogger.Error(ex.Message.ToString());
                // Only exceptions give an empty response; a null server response is passed back as
                // null.
                return new MessageQueryResponseVO();
            }
        }

        /// <summary>
        /// 异步查询消息
        /// </summary>
        /// <param name="callback">补调函数</param>
        public void QueryMessageByAsync( WaitCallback callback)
        {
            // The callback is checked on the caller's thread, so a missing callback fails at once
            // rather than later on the pool thread.
            if (callback == null)
            {
                throw new ArgumentException("异步查询消息出错，参数callback值为空");
            }

            WaitCallStateVO _waitCallStateVO = new WaitCallStateVO();
            _waitCallStateVO.CallBack = callback;
            // No request condition is set; the query uses only the current user's ID and session.
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.QueryMessageInfoState), _waitCallStateVO);
        }

        /// <summary>
        /// 查询消息线程方法
        /// </summary>
        /// <param name="o">查询参数对象</param>
        private void QueryMessageInfoState(Object o)
        {
            if (o == null)
            {
                // This throw is outside the try block, so when run on a pool thread it goes
                // unhandled there.
                throw new ArgumentException("异步查询消息出错，参数为空");
            }

            try
            {
                // If the state is not a WaitCallStateVO, the cast fails, the outer catch logs it,
                // and no callback is made.
                WaitCallStateVO _waitCallStateVO = (WaitCallStateVO)o;
               

                MessageQueryResponseVO _messageQueryResponseVO;
                // The inner try separates query failures from callback failures: a failed query
                // still reaches the callback as null, while an exception thrown by the callback is
                // only logged by the outer catch, and the callback is not called again.
                try
                {
                    _messageQueryResponseVO = this.QueryMessage();
                }
                catch (Exception queryEx)
                {
                    UserMessageMemoryData.GetInstance().UserMessageLogger.Error(queryEx.Message.ToString());
                    _messageQueryResponseVO = null;
                }
                _waitCallStateVO.CallBack(_messageQueryResponseVO);
            }
            catch (Exception ex)
            {
                UserMessageMemoryData.GetInstance().UserMessageLogger.Error(ex.Message.ToString());
            }
        }

        /// <summary>
        /// 查询消息方法
        /// </summary>
        /// <returns>消息返回包</returns>
        private MessageQueryResponseVO QueryMessage()
        {
            UserInfoVO _userInfoVO = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();
            if (_userInfoVO == null)
            {
                // Thrown when no current user is logged in.
                throw new Exception("查询消息出错，消息为空");
            }

            MessageQueryRequestVO _messageQueryRequestVO = new MessageQueryRequestVO();
            _messageQueryRequestVO.UserID = _userInfoVO.UserID;
            // UserLogoedInfo is not null-checked; a null value raises NullReferenceException,
            // which becomes an empty response on the sync path and a null callback argument on the
            // async path.
            _messageQueryRequestVO.SessionID = _userInfoVO.UserLogoedInfo.SessionID;

            MessageQueryResponseVO _messageQueryResponseVO = (MessageQueryResponseVO)(UserMessageMemoryData.GetInstance().UserMessageCommunicate.GetRepsonseVOByRequestVO(_messageQueryRequestVO));

            //返回执行结果
            List<MessageCollectionVO> _lstMessageCollectionVO = new List<MessageCollectionVO>();
            if (_messageQueryResponseVO == null)
            {
                UserMessageMemoryData.GetInstance().UserMessageLogger.Error("查询消息出错，返回包为空");
                // Because this returns null, QueryMessageBySync can hand back null even though its
                // catch path returns an empty object.
                return _messageQueryResponseVO;
            }

            // Error codes are translated and logged, but the response is still returned to the
            // caller unchanged otherwise.
            if (_messageQueryResponseVO.Result.RetCode < 0)
            {
                // The lookup key is the code's string form, so RetCode -3 is looked up as "-3".
                _messageQueryResponseVO.Result.RetMessage = SYSCommon.Library.SysErrorCode.GetErrorMessageByErrorCode(_messageQueryResponseVO.Result.RetCode.ToString());
                UserMessageMemoryData.GetInstance().UserMessageLogger.Error(string.Format("查询消息出错:{0}({1})",
                    _messageQueryResponseVO.Result.RetMessage.ToString(), _messageQueryResponseVO.Result.RetCode.ToString()));
            }
            return _messageQueryResponseVO;
        }
    }
}
