/*
 * Asks the server to cancel one bill, identified by its bill ID, for the logged-in user, and
 * returns the server's response object either directly or through a thread-pool callback. The sync
 * and async entry points check their arguments and then share one private method. That method adds
 * the current user's ID and session to the request, sends it through the shared bill communicator,
 * and translates any negative return code into a readable message before returning.
 */
using System;
using System.Threading;

using BillProtocol.Zenvovel.VO;
using BillProtocol.Zenvovel.VO.BillRequestVO;
using BillProtocol.Zenvovel.VO.BillResponseVO;

using SYSCommon;
using SYSCommon.VO.CommonVO;
using SYSCommon.Library;

using BillService.VO;

namespace BillService.Service
{
    /// <summary>
    /// 仓单注销服务
    /// </summary>
    public class LogoutBillService
    {

        #region 同步写法

        /// <summary>
        /// Only a null condition is thrown to the caller. Other failures are logged and produce a
        /// newly constructed LogoutBillResponseVO, so an exception here does not surface as null.
        /// </summary>
        public LogoutBillResponseVO LogoutBillBySync(LogoutBillConditionVO logoutBillConditionVO)
        {
            if (logoutBillConditionVO == null)
            {
                throw new ArgumentException("同步仓单注销出错，参数logoutBillConditionVO值为空");
            }
            try
            {
                return LogoutBill(logoutBillConditionVO);
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error(ex.Message.ToString());
                return new LogoutBillResponseVO();
            }
        }


        #endregion


        #region 异步写法

        /// <summary>
        /// The state object carries the condition and callback to the pool thread, and the call
        /// returns before the cancellation is sent.
        /// </summary>
        public void LogoutBillByAsync(LogoutBillConditionVO logoutBillConditionVO, WaitCallback callback)
        {
            if (logoutBillConditionVO == null)
            {
                throw new ArgumentException("异步仓单注销出错，参数logoutBillConditionVO值为空");
            }
            if (callback == null)
            {
                throw new ArgumentException("异步仓单注销出错，参数callback值为空");
            }
            // 构造异步回访所需的条件参数
            WaitCallStateVO callState = new WaitCallStateVO();
            // 注册异步回访的处理函数
            callState.CallBack = callback;
            // 注册异步回访所需的条件
            callState.RequestCondition = logoutBillConditionVO;
            ThreadPool.QueueUserWorkItem(new WaitCallback(LogoutBillInfoState), callState);
        }


        /// <summary>
        /// Thread-pool worker that runs the same cancellation as the sync path and passes the
        /// response to the callback. Any exception, including one thrown inside the callback, is
        /// only logged.
        /// </summary>
        private void LogoutBillInfoState(Object o)
        {
            if (o == null)
            {
                throw new ArgumentException("异步仓单注销出错，参数为空");
            }
            try
            {
                WaitCallStateVO callState = (WaitCallStateVO)o;
                LogoutBillConditionVO logoutBillConditionVO = (LogoutBillConditionVO)callState.RequestCondition;
                LogoutBillResponseVO logoutBillResponseVO = LogoutBill(logoutBillConditionVO);
                // May pass null when the server sent no reply, because LogoutBill returns the
                // reply as is.
                callState.CallBack.Invoke(logoutBillResponseVO);
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error(ex.Message.ToString());
            }
        }


        #endregion


        #region 私有方法

        private LogoutBillResponseVO LogoutBill(LogoutBillConditionVO logoutBillConditionVO)
        {
            // No logged-in user means no cancellation request is built; the throw is caught and
            // logged by both wrappers.
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                throw new Exception("仓单注销出错，用户信息为空");
            }
            // 构造请求包
            LogoutBillRequestVO logoutBillRequestVO = new LogoutBillRequestVO();
            logoutBillRequestVO.UserID = userInfo.UserID;
            //写入内容
								logoutBillRequestVO.BilID = logoutBillConditionVO.BilID;
				
            // The session comes from the current login, so a request sent after the session has
            // changed carries the new session ID.
            logoutBillRequestVO.SessionID = userInfo.UserLogoedInfo.SessionID;
            // 获取返回包
            LogoutBillResponseVO logoutBillResponseVO = (LogoutBillResponseVO)BillMemoryData.GetInstance().BillCommunicate.GetRepsonseVOByRequestVO(logoutBillRequestVO);
            // A missing reply is logged and null is returned. A failed reply is returned with its
            // message filled in, so callers check RetCode to decide whether the cancellation
            // succeeded.
            if (logoutBillResponseVO == null)
            {
                BillMemoryData.GetInstance().BillLogger.Error("仓单注销出错，返回包为空");
            }
            else if (logoutBillResponseVO.Result.RetCode < 0)
            {
                // For example, a RetCode of -2 is looked up as "-2", and the log line shows the
                // resulting text followed by "(-2)".
                logoutBillResponseVO.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(logoutBillResponseVO.Result.RetCode.ToString());
                BillMemoryData.GetInstance().BillLogger.Error(string.Format("仓单注销出错:{0}({1})",
                    logoutBillResponseVO.Result.RetMessage.ToString(), logoutBillResponseVO.Result.RetCode.ToString()));
            }
            return logoutBillResponseVO;
        }


        #endregion

    }
}
