/*
 * Fetches the details of one broadcast message for the logged-in user, either by blocking the
 * caller or on a thread-pool thread that reports back through a callback. Both entry points lead
 * to QueryBroadcastDetail, which reads the current user from the shared common memory data. It
 * builds a request from the user ID, session ID and message number and sends it through the
 * communication interface held by the UserMessageMemoryData singleton. The async path carries the
 * message number and callback in a WaitCallStateVO, and failures during a query are written to the
 * singleton's logger.
 */
using System;
using System.Threading;
using UserMessageService.VO;
using UserMessageProtocol.Zenvovel.VO.UserMessageRequestVO;
using UserMessageProtocol.Zenvovel.VO.UserMessageResponseVO;
using UserMessageProtocol.Zenvovel.VO.UserMessageResultCollectionVO;
using SYSCommon.VO.CommonVO;

namespace UserMessageService.Service
{
    /// <summary>
    /// 查询广播明细类
    /// </summary>
    public class BroadcastDetailQueryService
    {

        /// <summary>
        /// 同步查询消息详情
        /// </summary>
        /// <param name="messageNumber">消息编号</param>
        /// <returns>消息详情返回包</returns>
        public BroadcastDetailQueryResponseVO QueryBroadcastDetailBySync(string messageNumber)
        {
            // Any exception from the query, such as having no current user, is logged and replaced
            // by an empty response object, so the caller gets null only when the server sent back
            // no response package.
            try
            {
                return this.QueryBroadcastDetail(messageNumber);
            }
            catch (Exception ex)
            {
                UserMessageMemoryData.GetInstance().UserMessageLogger.Error(ex.Message.ToString());
                return new BroadcastDetailQueryResponseVO();
            }
        }

        /// <summary>
        /// 异步查询消息详情
        /// </summary>
        /// <param name="messageNumber">消息编号</param>
        /// <param name="callback">补调函数</param>
        public void QueryBroadcastDetailByAsync(string messageNumber, WaitCallback callback)
        {
            // The callback is checked here, on the caller's thread, because a null callback would
            // otherwise only fail later on the pool thread, where the caller cannot catch it.
            if (callback == null)
            {
                throw new ArgumentException("异步查询消息详情出错，参数callback值为空");
            }

            WaitCallStateVO _waitCallStateVO = new WaitCallStateVO();
            _waitCallStateVO.CallBack = callback;
            _waitCallStateVO.RequestCondition = messageNumber;
            // This method returns at once; the result reaches the caller only through the
            // callback, which runs on a thread-pool thread.
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.QueryBroadcastDetailInfoState), _waitCallStateVO);
        }

        /// <summary>
        /// 查询消息详情线程方法
        /// </summary>
        /// <param name="o">查询参数对象</param>
        private void QueryBroadcastDetailInfoState(Object o)
        {
            // The only caller is QueryBroadcastDetailByAsync, which always queues a new
            // WaitCallStateVO, so this guard does not fire on that path.
            if (o == null)
            {
                throw new ArgumentException("异步查询消息详情出错，参数为空");
            }

            WaitCallStateVO _waitCallStateVO = null;
            // Records that the callback has been entered, so that if the callback itself throws,
            // the catch block does not call it a second time with null.
            bool _callbackInvoked = false;
            try
            {
                _waitCallStateVO = (WaitCallStateVO)o;
                string _messageNumber = (string)(_waitCallStateVO.RequestCondition);
                BroadcastDetailQueryResponseVO _broadcastDetailQueryResponseVO = this.QueryBroadcastDetail(_messageNumber);
                // The callback may receive null when the server returns nothing or the query fails.
                _callbackInvoked = true;
                _waitCallStateVO.CallBack(_broadcastDetailQueryResponseVO);
            }
            catch (Exception ex)
            {
                UserMessageMemoryData.GetInstance().UserMessageLogger.Error(ex.Message.ToString());
                // The fallback call with null runs only when the failure came before the callback
                // was reached, for example when no user is logged in. Exceptions from this second
                // call are logged and swallowed so they don't escape the pool thread.
                if (!_callbackInvoked && _waitCallStateVO != null && _waitCallStateVO.CallBack != null)
                {
                    try
                    {
                        _waitCallStateVO.CallBack(null);
                    }
                    catch (Exception callbackEx)
                    {
                        UserMessageMemoryData.GetInstance().UserMessageLogger.Error(callbackEx.Message.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// 查询消息详情方法
        /// </summary>
        /// <param name="messageNumber">消息编号</param>
        /// <returns>消息详情返回包</returns>
        private BroadcastDetailQueryResponseVO QueryBroadcastDetail(string messageNumber)
        {
            UserInfoVO _userInfoVO = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();
            if (_userInfoVO == null)
            {
                throw new Exception("查询消息详情出错，用户信息为空");
            }

            BroadcastDetailQueryRequestVO _broadcastDetailQueryRequestVO = new BroadcastDetailQueryRequestVO();
            _broadcastDetailQueryRequestVO.UserID = _userInfoVO.UserID;
            _broadcastDetailQueryRequestVO.SessionID = _userInfoVO.UserLogoedInfo.SessionID;
            _broadcastDetailQueryRequestVO.MessageNumber = messageNumber;

            // The communication layer returns a general response object, which is cast here to the
            // detail response type that matches this request.
            BroadcastDetailQueryResponseVO _broadcastDetailQueryResponseVO = (BroadcastDetailQueryResponseVO)(UserMessageMemoryData.GetInstance().UserMessageCommunicate.GetRepsonseVOByRequestVO(_broadcastDetailQueryRequestVO));
            if (_broadcastDetailQueryResponseVO == null)
            {
                UserMessageMemoryData.GetInstance().UserMessageLogger.Error("查询消息出错，返回包为空");
                return _broadcastDetailQueryResponseVO;
            }

            // A negative RetCode marks an error. Its text is looked up from the code and written
            // into RetMessage, and the response is still returned so the caller can read both.
            if (_broadcastDetailQueryResponseVO.Result.RetCode < 0)
            {
                _broadcastDetailQueryResponseVO.Result.RetMessage = SYSCommon.Library.SysErrorCode.GetErrorMessageByErrorCode(_broadcastDetailQueryResponseVO.Result.RetCode.ToString());
                UserMessageMemoryData.GetInstance().UserMessageLogger.Error(string.Format("查询消息详情出错:{0}({1})",
                    _broadcastDetailQueryResponseVO.Result.RetMessage.ToString(), _broadcastDetailQueryResponseVO.Result.RetCode.ToString()));
            }
            return _broadcastDetailQueryResponseVO;
        }

    }
}
