/*
 * Withdraws one outbound-delivery application, identified by its ID, for the logged-in user, and
 * returns the server's response object directly or through a thread-pool callback. Both entry
 * points check their arguments and then share one private method. That method builds the request
 * from the current user's ID and session plus the application ID, sends it through the shared bill
 * communicator, and turns a negative return code into readable text. Failures after the argument
 * checks are logged rather than thrown.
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
    /// 撤销出库申请服务
    /// </summary>
    public class LogoutOutBillService
    {

        #region 同步写法

        /// <summary>
        /// A null condition throws here. Any later exception is logged and replaced by a newly
        /// constructed LogoutOutBillResponseVO, so the caller always gets an object back on that
        /// path.
        /// </summary>
        public LogoutOutBillResponseVO LogoutOutBillBySync(LogoutOutBillConditionVO logoutOutBillConditionVO)
        {
            if (logoutOutBillConditionVO == null)
            {
                throw new ArgumentException("同步撤销出库申请出错，参数logoutOutBillConditionVO值为空");
            }
            try
            {
                return LogoutOutBill(logoutOutBillConditionVO);
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error(ex.Message.ToString());
                return new LogoutOutBillResponseVO();
            }
        }


        #endregion


        #region 异步写法

        public void LogoutOutBillByAsync(LogoutOutBillConditionVO logoutOutBillConditionVO, WaitCallback callback)
        {
            if (logoutOutBillConditionVO == null)
            {
                throw new ArgumentException("异步撤销出库申请出错，参数logoutOutBillConditionVO值为空");
            }
            if (callback == null)
            {
                throw new ArgumentException("异步撤销出库申请出错，参数callback值为空");
            }
            // 构造异步回访所需的条件参数
            WaitCallStateVO callState = new WaitCallStateVO();
            // 注册异步回访的处理函数
            callState.CallBack = callback;
            // 注册异步回访所需的条件
            callState.RequestCondition = logoutOutBillConditionVO;
            // The condition and callback are packed into callState before queuing because the
            // worker reads both from a pool thread; the result arrives only through the callback.
            ThreadPool.QueueUserWorkItem(new WaitCallback(LogoutOutBillInfoState), callState);
        }


        /// <summary>
        /// Thread-pool worker for the async path. It repeats the sync request and hands the
        /// response to the callback, logging any exception, including one raised by the callback
        /// itself.
        /// </summary>
        private void LogoutOutBillInfoState(Object o)
        {
            if (o == null)
            {
                throw new ArgumentException("异步撤销出库申请出错，参数为空");
            }
            try
            {
                WaitCallStateVO callState = (WaitCallStateVO)o;
                LogoutOutBillConditionVO logoutOutBillConditionVO = (LogoutOutBillConditionVO)callState.RequestCondition;
                LogoutOutBillResponseVO logoutOutBillResponseVO = LogoutOutBill(logoutOutBillConditionVO);
                // Receives null when the server sent no reply.
                callState.CallBack.Invoke(logoutOutBillResponseVO);
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error(ex.Message.ToString());
            }
        }


        #endregion


        #region 私有方法

        private LogoutOutBillResponseVO LogoutOutBill(LogoutOutBillConditionVO logoutOutBillConditionVO)
        {
            // Withdrawal is always done as the user currently logged in; having no current user
            // makes the request fail before anything is sent.
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                throw new Exception("撤销出库申请出错，用户信息为空");
            }
            // 构造请求包
            LogoutOutBillRequestVO logoutOutBillRequestVO = new LogoutOutBillRequestVO();
            logoutOutBillRequestVO.UserID = userInfo.UserID;
            //写入内容
								logoutOutBillRequestVO.OutBilID = logoutOutBillConditionVO.OutBillID;
				
            // The application ID is read from the condition's OutBillID property and written into
            // the request's OutBilID field.
            logoutOutBillRequestVO.SessionID = userInfo.UserLogoedInfo.SessionID;
            // 获取返回包
            LogoutOutBillResponseVO logoutOutBillResponseVO = (LogoutOutBillResponseVO)BillMemoryData.GetInstance().BillCommunicate.GetRepsonseVOByRequestVO(logoutOutBillRequestVO);
            // A missing reply is logged, and null is returned as is.
            if (logoutOutBillResponseVO == null)
            {
                BillMemoryData.GetInstance().BillLogger.Error("撤销出库申请出错，返回包为空");
            }
            else if (logoutOutBillResponseVO.Result.RetCode < 0)
            {
                // A negative RetCode is a server-side failure. Its message is replaced with the
                // local text for that code, looked up by its string form, and the reply is still
                // returned. Callers read RetCode to know whether the withdrawal took effect.
                logoutOutBillResponseVO.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(logoutOutBillResponseVO.Result.RetCode.ToString());
                BillMemoryData.GetInstance().BillLogger.Error(string.Format("撤销出库申请出错:{0}({1})",
                    logoutOutBillResponseVO.Result.RetMessage.ToString(), logoutOutBillResponseVO.Result.RetCode.ToString()));
            }
            return logoutOutBillResponseVO;
        }


        #endregion

    }
}
