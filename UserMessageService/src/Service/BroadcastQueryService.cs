/*
 * Queries the list of broadcasts for the logged-in user, using the dates, paging and broadcast
 * type in a BroadcastQueryConditionVO, either by blocking the caller or on a thread-pool thread
 * with a callback. Both paths lead to QueryBroadcast, which merges the condition with the user ID
 * and session ID from the shared common memory data. It sends the request through the
 * communication interface held by the UserMessageMemoryData singleton. A successful query also
 * stores the server's total count in that singleton as BroadcastTotal, so it is shared state that
 * each successful query overwrites. When a query fails, both paths hand back an empty list.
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
    /// 查询广播类
    /// </summary>
    public class BroadcastQueryService
    {
        /// <summary>
        /// 同步查询广播
        /// </summary>
        /// <param name="broadcastQueryConditionVO">广播查询条件类</param>
        /// <returns>广播查询集合类</returns>
        public List<BroadcastCollectionVO> QueryBroadcastBySync(BroadcastQueryConditionVO broadcastQueryConditionVO)
        {
            // The null check comes before the try block, so a missing condition reaches the caller
            // as an ArgumentException and is not turned into an empty list.
            if (broadcastQueryConditionVO == null)
            {
                throw new ArgumentException("同步查询广播消息，参数broadcastQueryConditionVO值为空");
            }

            // Any exception from the query, such as having no current user, is logged and turned
            // into an empty list.
            try
            {
                return this.QueryBroadcast(broadcastQueryConditionVO);
            }
            catch (Exception ex)
            {
                UserMessageMemoryData.GetInstance().UserMessageLogger.Error(ex.Message.ToString());
                return new List<BroadcastCollectionVO>();
            }
        }

        /// <summary>
        /// 异步查询广播
        /// </summary>
        /// <param name="broadcastQueryConditionVO">广播查询条件类</param>
        /// <param name="callback">补调函数</param>
        public void QueryBroadcastByAsync(BroadcastQueryConditionVO broadcastQueryConditionVO, WaitCallback callback)
        {
            if (broadcastQueryConditionVO == null)
            {
                throw new ArgumentException("异步查询广播消息，参数broadcastQueryConditionVO值为空");
            }

            if (callback == null)
            {
                throw new ArgumentException("异步查询广播消息出错，参数callback值为空");
            }

            // The condition and the callback are packed into one state object because
            // ThreadPool.QueueUserWorkItem passes a single object to the work method.
            WaitCallStateVO _waitCallStateVO = new WaitCallStateVO();
            _waitCallStateVO.RequestCondition = broadcastQueryConditionVO;
            _waitCallStateVO.CallBack = callback;
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.QueryBroadcastInfoState), _waitCallStateVO);
        }

        /// <summary>
        /// 查询广播线程方法
        /// </summary>
        /// <param name="o">查询参数对象</param>
        private void QueryBroadcastInfoState(Object o)
        {
            if (o == null)
            {
                throw new ArgumentException("异步查询广播消息出错，参数为空");
            }

            // The catch block calls the callback with an empty list only while this is still null,
            // that is, only when the exception came before QueryBroadcast returned.
            List<BroadcastCollectionVO> _lstBroadcast = null;
            try
            {
                WaitCallStateVO _waitCallStateVO = (WaitCallStateVO)o;
                BroadcastQueryConditionVO broadcastQueryConditionVO = (BroadcastQueryConditionVO)(_waitCallStateVO.RequestCondition);

                _lstBroadcast = this.QueryBroadcast(broadcastQueryConditionVO);
                _waitCallStateVO.CallBack(_lstBroadcast);
            }
            catch (Exception ex)
            {
                UserMessageMemoryData.GetInstance().UserMessageLogger.Error(ex.Message.ToString());
                // Checking the type again lets the fallback run even if the cast on the first line
                // of the try block was what failed. An exception from the fallback callback is
                // logged and swallowed so it doesn't escape the pool thread.
                if (_lstBroadcast == null && o is WaitCallStateVO)
                {
                    try
                    {
                        ((WaitCallStateVO)o).CallBack(new List<BroadcastCollectionVO>());
                    }
                    catch (Exception callbackEx)
                    {
                        UserMessageMemoryData.GetInstance().UserMessageLogger.Error(callbackEx.Message.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// 查询广播方法
        /// </summary>
        /// <param name="broadcastQueryConditionVO">广播查询条件类</param>
        /// <returns>广播查询结果集合类</returns>
        private List<BroadcastCollectionVO> QueryBroadcast(BroadcastQueryConditionVO broadcastQueryConditionVO)
        {
            // A missing current user is thrown as an exception; the sync wrapper turns it into an
            // empty list, and the async wrapper turns it into an empty-list callback.
            UserInfoVO _userInfoVO = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();
            if (_userInfoVO == null)
            {
                throw new Exception("查询广播消息出错，用户信息为空");
            }

            BroadcastQueryRequestVO _broadcastQueryRequestVO=new BroadcastQueryRequestVO();
            _broadcastQueryRequestVO.UserID = _userInfoVO.UserID;
            _broadcastQueryRequestVO.BroadcastType = broadcastQueryConditionVO.BroadcastType;
            // The paging fields are copied as given. CurPageNum starts at 1 in
            // BroadcastQueryConditionVO unless the caller changes it.
            _broadcastQueryRequestVO.CurPageNum = broadcastQueryConditionVO.CurPageNum;
            _broadcastQueryRequestVO.EndDate = broadcastQueryConditionVO.EndDate;
            _broadcastQueryRequestVO.PageNum = broadcastQueryConditionVO.PageNum;
            _broadcastQueryRequestVO.StartDate = broadcastQueryConditionVO.StartDate;
            _broadcastQueryRequestVO.SessionID = _userInfoVO.UserLogoedInfo.SessionID;

            BroadcastQueryResponseVO _broadcastQueryResponseVO = (BroadcastQueryResponseVO)(UserMessageMemoryData.GetInstance().UserMessageCommunicate.GetRepsonseVOByRequestVO(_broadcastQueryRequestVO));

            //返回执行结果
            List<BroadcastCollectionVO> _lstBroadcastCollectionVO = new List<BroadcastCollectionVO>();
            // A missing response package gives an empty list, not null, and leaves BroadcastTotal
            // unchanged.
            if (_broadcastQueryResponseVO == null)
            {
                UserMessageMemoryData.GetInstance().UserMessageLogger.Error("查询广播消息出错，返回包为空");
                return _lstBroadcastCollectionVO;
            }

            // A negative RetCode marks an error. Its text is looked up and logged, the empty list
            // is returned and BroadcastTotal keeps its previous value.
            if (_broadcastQueryResponseVO.Result.RetCode < 0)
            {
                _broadcastQueryResponseVO.Result.RetMessage = SYSCommon.Library.SysErrorCode.GetErrorMessageByErrorCode(_broadcastQueryResponseVO.Result.RetCode.ToString());
                UserMessageMemoryData.GetInstance().UserMessageLogger.Error(string.Format("查询广播消息出错:{0}({1})",
                    _broadcastQueryResponseVO.Result.RetMessage.ToString(), _broadcastQueryResponseVO.Result.RetCode.ToString()));
            }
            else
            {
                // On success the server's TotalCount replaces the shared BroadcastTotal from any
                // earlier query, and the server's own list object is returned in place of the
                // empty one.
                UserMessageMemoryData.GetInstance().BroadcastTotal = _broadcastQueryResponseVO.Result.TotalCount;
                _lstBroadcastCollectionVO = _broadcastQueryResponseVO.ResultList.BroadcastInfoList;
            }
            return _lstBroadcastCollectionVO;
        }
    }
}
