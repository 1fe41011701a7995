/*
 * Submits a deposit into a fund pool for the logged-in user on a thread-pool thread and hands the
 * outcome to a caller-supplied callback. The public method validates its inputs on the caller's
 * thread, packs the condition and callback into a WaitCallStateVO, and queues InFundsState.
 * InFundsState runs InFunds and then invokes the callback. InFunds copies UserID, SessionID and
 * the deposit fields into the request and passes the reply through. A null reply becomes
 * NoResponse, and a negative RetCode gets its message rewritten. Nothing is cached.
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
    /// 入金服务（in_funds）
    /// </summary>
    public class InFundsService
    {
        #region 异步写法

        /// <summary>
        /// 异步入金；回调在线程池线程上收到 InFundsResponseVO
        /// </summary>
        public void InFundsByAsync(InFundsConditionVO inFundsConditionVO, WaitCallback callback)
        {
            if (inFundsConditionVO == null)
            {
                // Both checks throw on the calling thread before anything is queued, so a null
                // argument does not reach the worker.
                throw new ArgumentException("异步入金出错，参数inFundsConditionVO为空");
            }
            if (callback == null)
            {
                throw new ArgumentException("异步入金出错，参数callback值为空");
            }
            WaitCallStateVO callState = new WaitCallStateVO();
            callState.RequestCondition = inFundsConditionVO;
            callState.CallBack = callback;
            // QueueUserWorkItem accepts a single state object, so the condition and the callback
            // travel together in callState.
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.InFundsState), callState);
        }

        private void InFundsState(object o)
        {
            try
            {
                WaitCallStateVO callState = (WaitCallStateVO)o;
                InFundsResponseVO response = this.InFunds((InFundsConditionVO)callState.RequestCondition);
                // The callback receives the response typed as object and has to cast it. Failed
                // deposits also arrive here, with RetCode below zero.
                callState.CallBack.Invoke(response);
            }
            catch (Exception ex)
            {
                // An exception escaping InFunds or the callback is only logged here. The callback
                // is not invoked for it, so the caller hears nothing about that request.
                BankMemoryData.GetInstance().BankLogger.Error(ex.Message.ToString());
            }
        }

        #endregion

        #region 私有方法

        /// <summary>
        /// 入金：发送请求并处理应答
        /// </summary>
        private InFundsResponseVO InFunds(InFundsConditionVO inFundsConditionVO)
        {
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                throw new Exception("入金出错，用户信息为空");
            }
            InFundsRequestVO request = new InFundsRequestVO();
            request.UserID = userInfo.UserID;
            request.SessionID = userInfo.UserLogoedInfo.SessionID;
            request.BankID = inFundsConditionVO.BankID;
            request.FundspoolNumber = inFundsConditionVO.FundspoolNumber;
            request.AmountMoney = inFundsConditionVO.AmountMoney;
            request.BankPassword = inFundsConditionVO.BankPassword;
            request.FundPassword = inFundsConditionVO.FundPassword;
            InFundsResponseVO response = (InFundsResponseVO)BankMemoryData.GetInstance().BankCommunicate.GetRepsonseVOByRequestVO(request);
            if (response == null)
            {
                BankMemoryData.GetInstance().BankLogger.Error("入金出错，返回包为空");
                return this.NoResponse();
            }
            // The reply goes back to the callback whatever its RetCode. For a negative code, only
            // RetMessage is replaced and an error is logged.
            if (response.Result.RetCode < 0)
            {
                response.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(response.Result.RetCode.ToString());
                BankMemoryData.GetInstance().BankLogger.Error(string.Format("入金出错:{0}({1})", response.Result.RetMessage, response.Result.RetCode));
            }
            return response;
        }

        /// <summary>
        /// 没有应答时交给调用方的应答：RetCode 为 -1，信息为系统繁忙
        /// </summary>
        private InFundsResponseVO NoResponse()
        {
            InFundsResponseVO response = new InFundsResponseVO();
            // The text comes from the default RetCode of a fresh response, keeping code and
            // message in step.
            response.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(response.Result.RetCode.ToString());
            return response;
        }

        #endregion
    }
}
