/*
 * Cancels the current user's bank signing for one bank on a thread-pool thread and delivers the
 * server's reply to the caller's callback. The request carries the bank ID plus the bank and fund
 * passwords from the condition. Arguments are checked synchronously. Condition and callback then
 * travel in a WaitCallStateVO to the worker, which builds and sends the request and invokes the
 * callback. No state is cached here.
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
    /// 银行解约服务（delete_regest_bank）
    /// </summary>
    public class DeleteRegestBankService
    {
        #region 异步写法

        /// <summary>
        /// 异步银行解约；回调在线程池线程上收到 DeleteRegestBankResponseVO
        /// </summary>
        public void DeleteRegestBankByAsync(DeleteRegestBankConditionVO deleteRegestBankConditionVO, WaitCallback callback)
        {
            if (deleteRegestBankConditionVO == null)
            {
                throw new ArgumentException("异步银行解约出错，参数deleteRegestBankConditionVO为空");
            }
            if (callback == null)
            {
                throw new ArgumentException("异步银行解约出错，参数callback值为空");
            }
            WaitCallStateVO callState = new WaitCallStateVO();
            callState.RequestCondition = deleteRegestBankConditionVO;
            callState.CallBack = callback;
            // This instance is the worker's target, but the class keeps no fields. Per-call data
            // lives only in the WaitCallStateVO, so overlapping calls share nothing through it.
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.DeleteRegestBankState), callState);
        }

        /// <summary>
        /// Exceptions anywhere in the worker are caught and only logged, including one thrown by
        /// the callback. When the failure comes before the callback runs, the caller is never
        /// called back.
        /// </summary>
        private void DeleteRegestBankState(object o)
        {
            try
            {
                WaitCallStateVO callState = (WaitCallStateVO)o;
                DeleteRegestBankResponseVO response = this.DeleteRegestBank((DeleteRegestBankConditionVO)callState.RequestCondition);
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
        /// 银行解约：发送请求并处理应答
        /// </summary>
        private DeleteRegestBankResponseVO DeleteRegestBank(DeleteRegestBankConditionVO deleteRegestBankConditionVO)
        {
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                throw new Exception("银行解约出错，用户信息为空");
            }
            DeleteRegestBankRequestVO request = new DeleteRegestBankRequestVO();
            request.UserID = userInfo.UserID;
            request.SessionID = userInfo.UserLogoedInfo.SessionID;
            request.BankID = deleteRegestBankConditionVO.BankID;
            request.BankPassword = deleteRegestBankConditionVO.BankPassword;
            request.FundPassword = deleteRegestBankConditionVO.FundPassword;
            DeleteRegestBankResponseVO response = (DeleteRegestBankResponseVO)BankMemoryData.GetInstance().BankCommunicate.GetRepsonseVOByRequestVO(request);
            if (response == null)
            {
                BankMemoryData.GetInstance().BankLogger.Error("银行解约出错，返回包为空");
                // Only a null reply is turned into NoResponse, and that result is still delivered
                // through the callback.
                return this.NoResponse();
            }
            // On a negative RetCode the reply is kept and its message is replaced with the local
            // text for the code; for example, -2 is looked up as "-2". The reply is then logged
            // and returned.
            if (response.Result.RetCode < 0)
            {
                response.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(response.Result.RetCode.ToString());
                BankMemoryData.GetInstance().BankLogger.Error(string.Format("银行解约出错:{0}({1})", response.Result.RetMessage, response.Result.RetCode));
            }
            return response;
        }

        /// <summary>
        /// 没有应答时交给调用方的应答：RetCode 为 -1，信息为系统繁忙
        /// </summary>
        private DeleteRegestBankResponseVO NoResponse()
        {
            DeleteRegestBankResponseVO response = new DeleteRegestBankResponseVO();
            response.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(response.Result.RetCode.ToString());
            return response;
        }

        #endregion
    }
}
