/*
 * Asks the bank server for its date and time on a thread-pool thread and hands the response to the
 * caller's callback. SystimeQueryByAsync checks the callback, wraps it in a WaitCallStateVO and
 * queues SystimeQueryState. SystimeQueryState runs the blocking SystimeQuery and invokes the
 * callback with its result. SystimeQuery takes the current user from the shared CommonMemoryData
 * and sends a request carrying that user's ID and session through the shared BankMemoryData
 * communicator. An exception thrown before the callback runs is only logged, so the callback is
 * not called in that case.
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
    /// 系统时间查询服务（systime_query）
    /// </summary>
    public class SystimeQueryService
    {
        #region 异步写法

        /// <summary>
        /// 异步系统时间查询；回调在线程池线程上收到 SystimeQueryResponseVO
        /// </summary>
        public void SystimeQueryByAsync(WaitCallback callback)
        {
            // The check runs before queuing, so a null callback fails on the caller's thread
            // instead of inside the worker.
            if (callback == null)
            {
                throw new ArgumentException("异步系统时间查询出错，参数callback值为空");
            }
            WaitCallStateVO callState = new WaitCallStateVO();
            callState.CallBack = callback;
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.SystimeQueryState), callState);
        }

        private void SystimeQueryState(object o)
        {
            try
            {
                WaitCallStateVO callState = (WaitCallStateVO)o;
                SystimeQueryResponseVO response = this.SystimeQuery();
                // 服务器没有应答时回调收到 null（通讯断开）
                callState.CallBack.Invoke(response);
            }
            catch (Exception ex)
            {
                // Nothing is rethrown here, so a missing user, a failed cast or any other error
                // only reaches the log.
                BankMemoryData.GetInstance().BankLogger.Error(ex.Message.ToString());
            }
        }

        #endregion

        #region 私有方法

        /// <summary>
        /// 系统时间查询：发送请求并处理应答
        /// </summary>
        private SystimeQueryResponseVO SystimeQuery()
        {
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                throw new Exception("系统时间查询出错，用户信息为空");
            }
            SystimeQueryRequestVO request = new SystimeQueryRequestVO();
            request.UserID = userInfo.UserID;
            request.SessionID = userInfo.UserLogoedInfo.SessionID;
            SystimeQueryResponseVO response = (SystimeQueryResponseVO)BankMemoryData.GetInstance().BankCommunicate.GetRepsonseVOByRequestVO(request);
            if (response == null)
            {
                BankMemoryData.GetInstance().BankLogger.Error("系统时间查询出错，返回包为空");
                return null;
            }
            // A negative RetCode marks a failure. Its message is replaced with local text for that
            // code, and the response is still returned so the callback can see the code.
            if (response.Result.RetCode < 0)
            {
                response.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(response.Result.RetCode.ToString());
                BankMemoryData.GetInstance().BankLogger.Error(string.Format("系统时间查询出错:{0}({1})", response.Result.RetMessage, response.Result.RetCode));
            }
            return response;
        }

        #endregion
    }
}
