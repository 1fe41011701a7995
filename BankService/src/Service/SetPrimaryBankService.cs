/*
 * Marks one of the logged-in user's banks as the primary bank. The request runs on a thread-pool
 * thread, and the reply goes to a callback. SetPrimaryBankByAsync checks for null arguments, wraps
 * the condition and callback in a WaitCallStateVO, and queues SetPrimaryBankState.
 * SetPrimaryBankState runs SetPrimaryBank and hands on its response. The request carries the
 * session's UserID and SessionID and the BankID from the condition. A null reply becomes
 * NoResponse, negative codes get their local message, and nothing is cached.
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
    /// 设置主银行服务（set_primary_bank）
    /// </summary>
    public class SetPrimaryBankService
    {
        #region 异步写法

        /// <summary>
        /// 异步设置主银行；回调在线程池线程上收到 SetPrimaryBankResponseVO
        /// </summary>
        public void SetPrimaryBankByAsync(SetPrimaryBankConditionVO setPrimaryBankConditionVO, WaitCallback callback)
        {
            if (setPrimaryBankConditionVO == null)
            {
                // Thrown synchronously, so argument errors surface to the caller before any work
                // is queued.
                throw new ArgumentException("异步设置主银行出错，参数setPrimaryBankConditionVO为空");
            }
            if (callback == null)
            {
                throw new ArgumentException("异步设置主银行出错，参数callback值为空");
            }
            WaitCallStateVO callState = new WaitCallStateVO();
            callState.RequestCondition = setPrimaryBankConditionVO;
            callState.CallBack = callback;
            // Because the call completes later, the caller learns the outcome only through the
            // callback.
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.SetPrimaryBankState), callState);
        }

        private void SetPrimaryBankState(object o)
        {
            try
            {
                WaitCallStateVO callState = (WaitCallStateVO)o;
                // The stored condition is cast back to SetPrimaryBankConditionVO, the type placed
                // into RequestCondition above.
                SetPrimaryBankResponseVO response = this.SetPrimaryBank((SetPrimaryBankConditionVO)callState.RequestCondition);
                // Success and failure both reach the callback. It must check RetCode to tell them
                // apart.
                callState.CallBack.Invoke(response);
            }
            catch (Exception ex)
            {
                // When SetPrimaryBank or the callback throws, the error is logged and the callback
                // is not invoked for that request.
                BankMemoryData.GetInstance().BankLogger.Error(ex.Message.ToString());
            }
        }

        #endregion

        #region 私有方法

        /// <summary>
        /// 设置主银行：发送请求并处理应答
        /// </summary>
        private SetPrimaryBankResponseVO SetPrimaryBank(SetPrimaryBankConditionVO setPrimaryBankConditionVO)
        {
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                throw new Exception("设置主银行出错，用户信息为空");
            }
            SetPrimaryBankRequestVO request = new SetPrimaryBankRequestVO();
            request.UserID = userInfo.UserID;
            request.SessionID = userInfo.UserLogoedInfo.SessionID;
            // BankID is passed unchecked, so choosing which bank becomes primary is left to the
            // server.
            request.BankID = setPrimaryBankConditionVO.BankID;
            SetPrimaryBankResponseVO response = (SetPrimaryBankResponseVO)BankMemoryData.GetInstance().BankCommunicate.GetRepsonseVOByRequestVO(request);
            if (response == null)
            {
                BankMemoryData.GetInstance().BankLogger.Error("设置主银行出错，返回包为空");
                return this.NoResponse();
            }
            // A negative RetCode gets the local message and a log entry, and the reply is still
            // returned to the callback.
            if (response.Result.RetCode < 0)
            {
                response.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(response.Result.RetCode.ToString());
                BankMemoryData.GetInstance().BankLogger.Error(string.Format("设置主银行出错:{0}({1})", response.Result.RetMessage, response.Result.RetCode));
            }
            return response;
        }

        /// <summary>
        /// 没有应答时交给调用方的应答：RetCode 为 -1，信息为系统繁忙
        /// </summary>
        private SetPrimaryBankResponseVO NoResponse()
        {
            SetPrimaryBankResponseVO response = new SetPrimaryBankResponseVO();
            // The message is taken for the default RetCode of a new response, so the code and the
            // text agree.
            response.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(response.Result.RetCode.ToString());
            return response;
        }

        #endregion
    }
}
