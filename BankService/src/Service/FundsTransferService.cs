/*
 * Transfers money from one fund pool to another on a thread-pool thread, using the pool numbers,
 * amount and fund password from the condition, and gives the server's reply to the caller's
 * callback. Argument checks run on the caller's thread. Condition and callback then ride in a
 * WaitCallStateVO to the worker. The worker builds the request with the current user's ID and
 * session, sends it through BankCommunicate and invokes the callback. Nothing is cached.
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
    /// 资金划转服务（funds_transfer）
    /// </summary>
    public class FundsTransferService
    {
        #region 异步写法

        /// <summary>
        /// 异步资金划转；回调在线程池线程上收到 FundsTransferResponseVO
        /// </summary>
        public void FundsTransferByAsync(FundsTransferConditionVO fundsTransferConditionVO, WaitCallback callback)
        {
            if (fundsTransferConditionVO == null)
            {
                throw new ArgumentException("异步资金划转出错，参数fundsTransferConditionVO为空");
            }
            if (callback == null)
            {
                throw new ArgumentException("异步资金划转出错，参数callback值为空");
            }
            WaitCallStateVO callState = new WaitCallStateVO();
            callState.RequestCondition = fundsTransferConditionVO;
            callState.CallBack = callback;
            // QueueUserWorkItem returns at once, so this method returns before the request is even
            // built.
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.FundsTransferState), callState);
        }

        /// <summary>
        /// Exceptions are logged and swallowed, including those thrown by the callback. One raised
        /// before the callback, such as a missing current user, means the callback is never
        /// invoked.
        /// </summary>
        private void FundsTransferState(object o)
        {
            try
            {
                WaitCallStateVO callState = (WaitCallStateVO)o;
                FundsTransferResponseVO response = this.FundsTransfer((FundsTransferConditionVO)callState.RequestCondition);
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
        /// 资金划转：发送请求并处理应答
        /// </summary>
        private FundsTransferResponseVO FundsTransfer(FundsTransferConditionVO fundsTransferConditionVO)
        {
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                throw new Exception("资金划转出错，用户信息为空");
            }
            FundsTransferRequestVO request = new FundsTransferRequestVO();
            request.UserID = userInfo.UserID;
            request.SessionID = userInfo.UserLogoedInfo.SessionID;
            // Pool numbers, amount and password go out exactly as given, with no local validation.
            request.OutFundspoolNumber = fundsTransferConditionVO.OutFundspoolNumber;
            request.InFundspoolNumber = fundsTransferConditionVO.InFundspoolNumber;
            request.TransferMoney = fundsTransferConditionVO.TransferMoney;
            request.FundPassword = fundsTransferConditionVO.FundPassword;
            FundsTransferResponseVO response = (FundsTransferResponseVO)BankMemoryData.GetInstance().BankCommunicate.GetRepsonseVOByRequestVO(request);
            if (response == null)
            {
                BankMemoryData.GetInstance().BankLogger.Error("资金划转出错，返回包为空");
                // The null-reply case is the only failure turned into NoResponse, and the callback
                // still receives it.
                return this.NoResponse();
            }
            // A negative RetCode gets its message replaced with the local text for that code and
            // is logged. The reply then goes back as is.
            if (response.Result.RetCode < 0)
            {
                response.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(response.Result.RetCode.ToString());
                BankMemoryData.GetInstance().BankLogger.Error(string.Format("资金划转出错:{0}({1})", response.Result.RetMessage, response.Result.RetCode));
            }
            return response;
        }

        /// <summary>
        /// 没有应答时交给调用方的应答：RetCode 为 -1，信息为系统繁忙
        /// </summary>
        private FundsTransferResponseVO NoResponse()
        {
            FundsTransferResponseVO response = new FundsTransferResponseVO();
            response.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(response.Result.RetCode.ToString());
            return response;
        }

        #endregion
    }
}
