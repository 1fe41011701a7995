/*
 * Sends a change of the current user's account name, certificate type, certificate ID and user
 * type on a thread-pool thread, then hands the server's reply to the caller's callback. The public
 * method checks its arguments on the calling thread, packs condition and callback into a
 * WaitCallStateVO, and queues the worker. The worker unpacks them, runs the request and invokes
 * the callback. Nothing is cached; the reply, error or not, is only passed on.
 */
using System;
using System.Threading;
using BankProtocol.Zenvovel.VO.BankRequestVO;
using BankProtocol.Zenvovel.VO.BankResponseVO;
using BankService.VO;
using SYSCommon;
using SYSCommon.Library;
using SYSCommon.VO.CommonVO;

namespace BankService.Service
{
    /// <summary>
    /// 修改客户信息服务（change_user_info）
    /// </summary>
    public class ChangeUserInfoService
    {
        #region 异步写法

        /// <summary>
        /// 异步修改客户信息；回调在线程池线程上收到 ChangeUserInfoResponseVO
        /// </summary>
        public void ChangeUserInfoByAsync(ChangeUserInfoConditionVO changeUserInfoConditionVO, WaitCallback callback)
        {
            // Null arguments throw here, on the caller's thread, before anything is queued.
            if (changeUserInfoConditionVO == null)
            {
                throw new ArgumentException("异步修改客户信息出错，参数changeUserInfoConditionVO为空");
            }
            if (callback == null)
            {
                throw new ArgumentException("异步修改客户信息出错，参数callback值为空");
            }
            WaitCallStateVO callState = new WaitCallStateVO();
            callState.RequestCondition = changeUserInfoConditionVO;
            callState.CallBack = callback;
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.ChangeUserInfoState), callState);
        }

        /// <summary>
        /// Worker run by the thread pool. Any exception is only logged, whether it comes from a
        /// missing user, the casts, the send or the callback itself. If it is thrown before the
        /// callback runs, the callback is never invoked and the caller gets no reply at all.
        /// </summary>
        private void ChangeUserInfoState(object o)
        {
            try
            {
                WaitCallStateVO callState = (WaitCallStateVO)o;
                ChangeUserInfoResponseVO response = this.ChangeUserInfo((ChangeUserInfoConditionVO)callState.RequestCondition);
                callState.CallBack.Invoke(response);
            }
            catch (Exception ex)
            {
                BankMemoryData.GetInstance().BankLogger.Error(ex.Message.ToString());
            }
        }

        #endregion

        #region 私有方法

        /// <summary>
        /// 修改客户信息：发送请求并处理应答
        /// </summary>
        private ChangeUserInfoResponseVO ChangeUserInfo(ChangeUserInfoConditionVO changeUserInfoConditionVO)
        {
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                throw new Exception("修改客户信息出错，用户信息为空");
            }
            ChangeUserInfoRequestVO request = new ChangeUserInfoRequestVO();
            request.UserID = userInfo.UserID;
            request.SessionID = userInfo.UserLogoedInfo.SessionID;
            request.AccountName = changeUserInfoConditionVO.AccountName;
            request.CardType = changeUserInfoConditionVO.CardType;
            request.CardID = changeUserInfoConditionVO.CardID;
            request.UserType = changeUserInfoConditionVO.UserType;
            ChangeUserInfoResponseVO response = (ChangeUserInfoResponseVO)BankMemoryData.GetInstance().BankCommunicate.GetRepsonseVOByRequestVO(request);
            if (response == null)
            {
                BankMemoryData.GetInstance().BankLogger.Error("修改客户信息出错，返回包为空");
                // A null reply is the one failure that still reaches the callback, as a NoResponse
                // object.
                return this.NoResponse();
            }
            // A negative RetCode keeps the server reply but swaps in the local message for that
            // code before the reply is logged and passed back.
            if (response.Result.RetCode < 0)
            {
                response.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(response.Result.RetCode.ToString());
                BankMemoryData.GetInstance().BankLogger.Error(string.Format("修改客户信息出错:{0}({1})", response.Result.RetMessage, response.Result.RetCode));
            }
            return response;
        }

        /// <summary>
        /// 没有应答时交给调用方的应答：RetCode 为 -1，信息为系统繁忙
        /// </summary>
        private ChangeUserInfoResponseVO NoResponse()
        {
            ChangeUserInfoResponseVO response = new ChangeUserInfoResponseVO();
            response.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(response.Result.RetCode.ToString());
            return response;
        }

        #endregion
    }
}
