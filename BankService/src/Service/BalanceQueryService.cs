/*
 * Runs the bank card balance query on a thread-pool thread and hands the response to the caller's
 * callback. QueryBalanceByAsync checks its arguments, packs the condition and callback into a
 * WaitCallStateVO and queues BalanceQueryState. BalanceQueryState unpacks them, calls BalanceQuery
 * and invokes the callback. BalanceQuery copies the current user's ID and session, plus the bank
 * ID and passwords from the condition, into the request and sends it. Replies are handled as in
 * the other services: a missing reply becomes the fallback, and a negative RetCode gets the
 * looked-up message. Nothing is cached.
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
    /// 银行卡余额查询服务（balance_query）
    /// </summary>
    public class BalanceQueryService
    {
        #region 异步写法

        /// <summary>
        /// 异步银行卡余额查询；回调在线程池线程上收到 BalanceQueryResponseVO
        /// </summary>
        public void QueryBalanceByAsync(BalanceQueryConditionVO balanceQueryConditionVO, WaitCallback callback)
        {
            // Both checks run on the caller's thread, so bad arguments throw there instead of
            // being lost on the worker.
            if (balanceQueryConditionVO == null)
            {
                throw new ArgumentException("异步银行卡余额查询出错，参数balanceQueryConditionVO为空");
            }
            if (callback == null)
            {
                throw new ArgumentException("异步银行卡余额查询出错，参数callback值为空");
            }
            WaitCallStateVO callState = new WaitCallStateVO();
            callState.RequestCondition = balanceQueryConditionVO;
            callState.CallBack = callback;
            // Returns at once, and the callback runs later on a pool thread.
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.BalanceQueryState), callState);
        }

        /// <summary>
        /// Worker entry point. Its state object is the WaitCallStateVO queued above.
        /// </summary>
        private void BalanceQueryState(object o)
        {
            try
            {
                WaitCallStateVO callState = (WaitCallStateVO)o;
                BalanceQueryResponseVO response = this.BalanceQuery((BalanceQueryConditionVO)callState.RequestCondition);
                // The callback receives the response object itself, which may be the fallback or a
                // reply with a negative RetCode.
                callState.CallBack.Invoke(response);
            }
            catch (Exception ex)
            {
                // Any exception, including one thrown by the callback, is logged and swallowed.
                // When the failure comes before the callback, the callback is never called and the
                // caller gets nothing.
                BankMemoryData.GetInstance().BankLogger.Error(ex.Message.ToString());
            }
        }

        #endregion

        #region 私有方法

        /// <summary>
        /// 银行卡余额查询：发送请求并处理应答
        /// </summary>
        private BalanceQueryResponseVO BalanceQuery(BalanceQueryConditionVO balanceQueryConditionVO)
        {
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                throw new Exception("银行卡余额查询出错，用户信息为空");
            }
            BalanceQueryRequestVO request = new BalanceQueryRequestVO();
            request.UserID = userInfo.UserID;
            request.SessionID = userInfo.UserLogoedInfo.SessionID;
            // The bank ID and both passwords pass straight from the condition object without
            // checks.
            request.BankID = balanceQueryConditionVO.BankID;
            request.BankPassword = balanceQueryConditionVO.BankPassword;
            request.FundPassword = balanceQueryConditionVO.FundPassword;
            // A reply of another type makes this cast throw, which ends in the worker's catch, so
            // no callback runs.
            BalanceQueryResponseVO response = (BalanceQueryResponseVO)BankMemoryData.GetInstance().BankCommunicate.GetRepsonseVOByRequestVO(request);
            if (response == null)
            {
                BankMemoryData.GetInstance().BankLogger.Error("银行卡余额查询出错，返回包为空");
                return this.NoResponse();
            }
            if (response.Result.RetCode < 0)
            {
                response.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(response.Result.RetCode.ToString());
                BankMemoryData.GetInstance().BankLogger.Error(string.Format("银行卡余额查询出错:{0}({1})", response.Result.RetMessage, response.Result.RetCode));
            }
            return response;
        }

        /// <summary>
        /// 没有应答时交给调用方的应答：RetCode 为 -1，信息为系统繁忙
        /// </summary>
        private BalanceQueryResponseVO NoResponse()
        {
            // The message is looked up from the default RetCode of a new response, so the text
            // matches that code.
            BalanceQueryResponseVO response = new BalanceQueryResponseVO();
            response.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(response.Result.RetCode.ToString());
            return response;
        }

        #endregion
    }
}
