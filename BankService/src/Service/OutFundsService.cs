/*
 * Submits a withdrawal from a fund pool for the logged-in user on a thread-pool thread and reports
 * the reply through a callback. OutFundsByAsync rejects null arguments up front, then queues
 * OutFundsState with a WaitCallStateVO holding the condition and callback. The worker runs
 * OutFunds, which builds the request from the session user and the condition fields. OutFunds
 * turns a null reply into NoResponse and relabels negative RetCodes before the callback sees them.
 * No result is stored in shared memory.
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
    /// 出金服务（out_funds）
    /// </summary>
    public class OutFundsService
    {
        #region 异步写法

        /// <summary>
        /// 异步出金；回调在线程池线程上收到 OutFundsResponseVO
        /// </summary>
        public void OutFundsByAsync(OutFundsConditionVO outFundsConditionVO, WaitCallback callback)
        {
            if (outFundsConditionVO == null)
            {
                // Thrown on the caller's thread, so the caller learns of a bad argument
                // immediately rather than through the callback.
                throw new ArgumentException("异步出金出错，参数outFundsConditionVO为空");
            }
            if (callback == null)
            {
                throw new ArgumentException("异步出金出错，参数callback值为空");
            }
            WaitCallStateVO callState = new WaitCallStateVO();
            callState.RequestCondition = outFundsConditionVO;
            callState.CallBack = callback;
            // The worker runs later on a pool thread, so the caller must not assume the withdrawal
            // has happened when this method returns.
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.OutFundsState), callState);
        }

        private void OutFundsState(object o)
        {
            try
            {
                WaitCallStateVO callState = (WaitCallStateVO)o;
                OutFundsResponseVO response = this.OutFunds((OutFundsConditionVO)callState.RequestCondition);
                // The reply reaches the callback as object. A failed withdrawal still arrives
                // here, carrying a negative RetCode.
                callState.CallBack.Invoke(response);
            }
            catch (Exception ex)
            {
                // If OutFunds or the callback throws, the error is only logged and the callback
                // gets no response for this request.
                BankMemoryData.GetInstance().BankLogger.Error(ex.Message.ToString());
            }
        }

        #endregion

        #region 私有方法

        /// <summary>
        /// 出金：发送请求并处理应答
        /// </summary>
        private OutFundsResponseVO OutFunds(OutFundsConditionVO outFundsConditionVO)
        {
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                throw new Exception("出金出错，用户信息为空");
            }
            OutFundsRequestVO request = new OutFundsRequestVO();
            request.UserID = userInfo.UserID;
            request.SessionID = userInfo.UserLogoedInfo.SessionID;
            request.BankID = outFundsConditionVO.BankID;
            request.FundspoolNumber = outFundsConditionVO.FundspoolNumber;
            request.AmountMoney = outFundsConditionVO.AmountMoney;
            request.BankPassword = outFundsConditionVO.BankPassword;
            request.FundPassword = outFundsConditionVO.FundPassword;
            OutFundsResponseVO response = (OutFundsResponseVO)BankMemoryData.GetInstance().BankCommunicate.GetRepsonseVOByRequestVO(request);
            if (response == null)
            {
                BankMemoryData.GetInstance().BankLogger.Error("出金出错，返回包为空");
                return this.NoResponse();
            }
            // Negative codes get their local message and a log entry, but the same response object
            // is still returned to the callback.
            if (response.Result.RetCode < 0)
            {
                response.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(response.Result.RetCode.ToString());
                BankMemoryData.GetInstance().BankLogger.Error(string.Format("出金出错:{0}({1})", response.Result.RetMessage, response.Result.RetCode));
            }
            return response;
        }

        /// <summary>
        /// 没有应答时交给调用方的应答：RetCode 为 -1，信息为系统繁忙
        /// </summary>
        private OutFundsResponseVO NoResponse()
        {
            OutFundsResponseVO response = new OutFundsResponseVO();
            // The message is derived from a new response's default RetCode, so the code and the
            // text agree.
            response.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(response.Result.RetCode.ToString());
            return response;
        }

        #endregion
    }
}
