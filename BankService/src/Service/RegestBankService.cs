/*
 * Signs the logged-in user up with a bank asynchronously and returns the server's reply through a
 * callback on a thread-pool thread. RegestBankByAsync checks for null arguments, stores the
 * condition and callback in a WaitCallStateVO, and queues RegestBankState. RegestBankState calls
 * RegestBank and passes its result on. RegestBank fills the request with the session's UserID and
 * SessionID plus every account, identity, branch, contact and password field from the condition,
 * unchanged. A null reply becomes NoResponse, and negative codes get their local message. Nothing
 * is cached.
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
    /// 银行签约服务（regest_bank）
    /// </summary>
    public class RegestBankService
    {
        #region 异步写法

        /// <summary>
        /// 异步银行签约；回调在线程池线程上收到 RegestBankResponseVO
        /// </summary>
        public void RegestBankByAsync(RegestBankConditionVO regestBankConditionVO, WaitCallback callback)
        {
            if (regestBankConditionVO == null)
            {
                // Null arguments are rejected on the caller's thread, and nothing is queued in
                // that case.
                throw new ArgumentException("异步银行签约出错，参数regestBankConditionVO为空");
            }
            if (callback == null)
            {
                throw new ArgumentException("异步银行签约出错，参数callback值为空");
            }
            WaitCallStateVO callState = new WaitCallStateVO();
            callState.RequestCondition = regestBankConditionVO;
            callState.CallBack = callback;
            // QueueUserWorkItem carries one state object, so the condition and the callback are
            // packed together in callState.
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.RegestBankState), callState);
        }

        private void RegestBankState(object o)
        {
            try
            {
                WaitCallStateVO callState = (WaitCallStateVO)o;
                RegestBankResponseVO response = this.RegestBank((RegestBankConditionVO)callState.RequestCondition);
                // Both successful and failed signings reach the callback, which has to cast the
                // object back to RegestBankResponseVO.
                callState.CallBack.Invoke(response);
            }
            catch (Exception ex)
            {
                // An exception from RegestBank or from the callback is logged and swallowed. The
                // callback is not called for that request.
                BankMemoryData.GetInstance().BankLogger.Error(ex.Message.ToString());
            }
        }

        #endregion

        #region 私有方法

        /// <summary>
        /// 银行签约：发送请求并处理应答
        /// </summary>
        private RegestBankResponseVO RegestBank(RegestBankConditionVO regestBankConditionVO)
        {
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                throw new Exception("银行签约出错，用户信息为空");
            }
            RegestBankRequestVO request = new RegestBankRequestVO();
            // UserLogoedInfo is dereferenced without a check. A null value throws here, and the
            // exception ends in the worker's catch.
            request.UserID = userInfo.UserID;
            request.SessionID = userInfo.UserLogoedInfo.SessionID;
            // Condition fields are copied one to one without validation, so empty or malformed
            // values go to the server as given.
            request.BankID = regestBankConditionVO.BankID;
            request.BankCardNumber = regestBankConditionVO.BankCardNumber;
            request.AccountName = regestBankConditionVO.AccountName;
            request.CardType = regestBankConditionVO.CardType;
            request.CardID = regestBankConditionVO.CardID;
            request.UserType = regestBankConditionVO.UserType;
            request.SubBankName = regestBankConditionVO.SubBankName;
            request.SubBankNumber = regestBankConditionVO.SubBankNumber;
            request.CellPhoneNumber = regestBankConditionVO.CellPhoneNumber;
            request.PhoneNumber = regestBankConditionVO.PhoneNumber;
            request.BoundEmail = regestBankConditionVO.BoundEmail;
            request.BankPassword = regestBankConditionVO.BankPassword;
            request.FundPassword = regestBankConditionVO.FundPassword;
            RegestBankResponseVO response = (RegestBankResponseVO)BankMemoryData.GetInstance().BankCommunicate.GetRepsonseVOByRequestVO(request);
            if (response == null)
            {
                BankMemoryData.GetInstance().BankLogger.Error("银行签约出错，返回包为空");
                return this.NoResponse();
            }
            // For a negative RetCode the reply keeps its code, gets the local message text and is
            // logged, then returns to the callback like any other reply.
            if (response.Result.RetCode < 0)
            {
                response.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(response.Result.RetCode.ToString());
                BankMemoryData.GetInstance().BankLogger.Error(string.Format("银行签约出错:{0}({1})", response.Result.RetMessage, response.Result.RetCode));
            }
            return response;
        }

        /// <summary>
        /// 没有应答时交给调用方的应答：RetCode 为 -1，信息为系统繁忙
        /// </summary>
        private RegestBankResponseVO NoResponse()
        {
            RegestBankResponseVO response = new RegestBankResponseVO();
            // The message is looked up from the default RetCode of a new response, so the code and
            // the text match.
            response.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(response.Result.RetCode.ToString());
            return response;
        }

        #endregion
    }
}
