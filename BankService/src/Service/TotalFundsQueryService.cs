/*
 * Asks the server for the logged-in user's total funds on a thread-pool thread and passes the
 * reply to a callback. TotalFundsQueryByAsync needs only the callback, which it wraps in a
 * WaitCallStateVO before queuing TotalFundsQueryState. The worker calls TotalFundsQuery, builds
 * the request from the session user alone, and then hands the reply to the callback. A null reply
 * becomes NoResponse, and negative codes get their local message. The result is not stored in
 * shared memory.
 */
using System;
using System.Threading;
using BankProtocol.Zenvovel.VO.BankRequestVO;
using BankProtocol.Zenvovel.VO.BankResponseVO;
using SYSCommon;
using SYSCommon.Library;
using SYSCommon.VO.CommonVO;

namespace BankService.Service
{
    /// <summary>
    /// 用户总资金查询服务（total_funds_query）
    /// </summary>
    public class TotalFundsQueryService
    {
        #region 异步写法

        /// <summary>
        /// 异步用户总资金查询；回调在线程池线程上收到 TotalFundsQueryResponseVO
        /// </summary>
        public void TotalFundsQueryByAsync(WaitCallback callback)
        {
            if (callback == null)
            {
                // This check runs on the caller's thread, and nothing is queued when it fails.
                throw new ArgumentException("异步用户总资金查询出错，参数callback值为空");
            }
            WaitCallStateVO callState = new WaitCallStateVO();
            // No condition is needed, so RequestCondition stays unset, and the worker does not
            // read it.
            callState.CallBack = callback;
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.TotalFundsQueryState), callState);
        }

        private void TotalFundsQueryState(object o)
        {
            try
            {
                WaitCallStateVO callState = (WaitCallStateVO)o;
                TotalFundsQueryResponseVO response = this.TotalFundsQuery();
                // The callback receives the response as object. A failed query arrives with a
                // negative RetCode.
                callState.CallBack.Invoke(response);
            }
            catch (Exception ex)
            {
                // An exception from the query or from the callback is only logged here. The
                // callback receives nothing for that call.
                BankMemoryData.GetInstance().BankLogger.Error(ex.Message.ToString());
            }
        }

        #endregion

        #region 私有方法

        /// <summary>
        /// 用户总资金查询：发送请求并处理应答
        /// </summary>
        private TotalFundsQueryResponseVO TotalFundsQuery()
        {
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                throw new Exception("用户总资金查询出错，用户信息为空");
            }
            TotalFundsQueryRequestVO request = new TotalFundsQueryRequestVO();
            request.UserID = userInfo.UserID;
            request.SessionID = userInfo.UserLogoedInfo.SessionID;
            TotalFundsQueryResponseVO response = (TotalFundsQueryResponseVO)BankMemoryData.GetInstance().BankCommunicate.GetRepsonseVOByRequestVO(request);
            if (response == null)
            {
                BankMemoryData.GetInstance().BankLogger.Error("用户总资金查询出错，返回包为空");
                return this.NoResponse();
            }
            // For a negative code the message is replaced and logged, but the reply still returns
            // to the callback.
            if (response.Result.RetCode < 0)
            {
                response.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(response.Result.RetCode.ToString());
                BankMemoryData.GetInstance().BankLogger.Error(string.Format("用户总资金查询出错:{0}({1})", response.Result.RetMessage, response.Result.RetCode));
            }
            return response;
        }

        /// <summary>
        /// 没有应答时交给调用方的应答：RetCode 为 -1，信息为系统繁忙
        /// </summary>
        private TotalFundsQueryResponseVO NoResponse()
        {
            TotalFundsQueryResponseVO response = new TotalFundsQueryResponseVO();
            // The message follows from a fresh response's default RetCode, so both fields describe
            // the same state.
            response.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(response.Result.RetCode.ToString());
            return response;
        }

        #endregion
    }
}
