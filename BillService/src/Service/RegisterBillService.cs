/*
 * Registers one bill for the current user: the request carries the signed-in user's ID and session
 * plus the caller's bill ID, and is sent through the shared communicator in BillMemoryData. The
 * sync entry point runs RegisterBill on the calling thread and turns any exception from it into a
 * log entry and an empty response. The async entry point packs the condition and callback into a
 * WaitCallStateVO and queues RegisterBillInfoState on the thread pool. That method runs the same
 * RegisterBill and hands the result to the callback.
 */
using System;
using System.Threading;

using BillProtocol.Zenvovel.VO.BillRequestVO;
using BillProtocol.Zenvovel.VO.BillResponseVO;
using BillProtocol.Zenvovel.VO.BillResultCollectionVO;
using BillService.VO;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SYSCommon.VO.CommonVO;

namespace BillService.Service
{
    /// <summary>
    /// 仓单注册服务
    /// </summary>
    public class RegisterBillService
    {
        #region 公开的方法
        /// <summary>
        /// 同步注册仓单
        /// </summary>
        /// <param name="registerBillConditionVO">注册仓单条件VO类</param>
        /// <returns>返回RegisterBillResponseVO类</returns>
        public RegisterBillResponseVO RegisterBillBySync(RegisterBillConditionVO registerBillConditionVO)
        {
            // The null check sits before the try block, so this ArgumentException reaches the
            // caller instead of being logged.
            if (registerBillConditionVO == null)
            {
                throw new ArgumentException("同步仓单注册出错，参数registerBillConditionVO值为空");
            }

            try
            {
                return this.RegisterBill(registerBillConditionVO);
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error(ex.Message.ToString());
                // Callers get this empty object only on an exception; when the reply packet is
                // missing, RegisterBill returns null without throwing, and that null passes
                // straight through.
                return new RegisterBillResponseVO();
            }
        }

        /// <summary>
        /// 异步注册仓单
        /// </summary>
        /// <param name="registerBillConditionVO">注册仓单条件VO类</param>
        /// <param name="callback">注册完成后回调</param>
        public void RegisterBillByAsync(RegisterBillConditionVO registerBillConditionVO, WaitCallback callback)
        {
            if (registerBillConditionVO == null)
            {
                throw new ArgumentException("异步仓单注册出错，参数registerBillConditionVO值为空");
            }

            if (callback == null)
            {
                throw new ArgumentException("异步仓单注册出错，参数callback值为空");
            }

            WaitCallStateVO waitCallStateVO = new WaitCallStateVO();
            waitCallStateVO.CallBack = callback;
            waitCallStateVO.RequestCondition = registerBillConditionVO;
            // Both arguments are checked on the caller's thread. The work and the callback then
            // run on a pool thread.
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.RegisterBillInfoState), waitCallStateVO);
        }

        /// <summary>
        /// 注册覆盖线程池工作状态
        /// </summary>
        /// <param name="o">WaitCallStateVO类</param>
        private void RegisterBillInfoState(object o)
        {
            if (o == null)
            {
                throw new ArgumentException("异步仓单注册出错，参数为空");
            }

            // The flag is set just before the callback runs. If the callback itself throws, the
            // catch logs it and does not call the callback a second time with an empty response.
            bool callbackInvoked = false;
            try
            {
                // The cast sits inside the try, so a state object of another type is logged
                // instead of escaping on the pool thread.
                WaitCallStateVO waitCallStateVO = (WaitCallStateVO)o;
                RegisterBillConditionVO registerBillConditionVO = (RegisterBillConditionVO)waitCallStateVO.RequestCondition;

                RegisterBillResponseVO registerBillResponseVO = this.RegisterBill(registerBillConditionVO);
                // If RegisterBill throws, the error is logged and the callback receives an
                // empty response instead.
                callbackInvoked = true;
                waitCallStateVO.CallBack(registerBillResponseVO);
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error(ex.Message.ToString());
                // The local from the try block is out of scope here, and the cast there may have
                // failed, so the state is recovered with as, which yields null instead of
                // throwing.
                WaitCallStateVO failedStateVO = o as WaitCallStateVO;
                if (!callbackInvoked && failedStateVO != null && failedStateVO.CallBack != null)
                {
                    failedStateVO.CallBack(new RegisterBillResponseVO());
                }
            }
        }
        #endregion

        #region 私有方法
        /// <summary>
        /// 仓单注册
        /// </summary>
        /// <param name="registerBillConditionVO">注册仓单条件VO类</param>
        /// <returns>返回RegisterBillResponseVO类</returns>
        private RegisterBillResponseVO RegisterBill(RegisterBillConditionVO registerBillConditionVO)
        {
            UserInfoVO userInfoVO = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();
            // Sync callers see this as a logged error and an empty response; async callers get an
            // empty response through the callback.
            if (userInfoVO == null)
            {
                throw new Exception("仓单注册出错，用户信息为空");
            }

            RegisterBillRequestVO registerBillRequestVO = new RegisterBillRequestVO();
            registerBillRequestVO.UserID = userInfoVO.UserID;
            registerBillRequestVO.BilID = registerBillConditionVO.BillID;
            registerBillRequestVO.SessionID = userInfoVO.UserLogoedInfo.SessionID;
            RegisterBillResponseVO registerBillResponseVO = (RegisterBillResponseVO)BillMemoryData.GetInstance().BillCommunicate.GetRepsonseVOByRequestVO(registerBillRequestVO);

            if (registerBillResponseVO == null)
            {
                BillMemoryData.GetInstance().BillLogger.Error("仓单注册出错，返回包为空");
            }
            else if (registerBillResponseVO.Result.RetCode < 0)
            {
                // A negative RetCode marks a failure. Its string form, for example -3 as "-3", is
                // looked up, and the text replaces RetMessage before logging. The response is
                // still returned, so callers must check Result.RetCode themselves.
                registerBillResponseVO.Result.RetMessage = SYSCommon.Library.SysErrorCode.GetErrorMessageByErrorCode(registerBillResponseVO.Result.RetCode.ToString());
                BillMemoryData.GetInstance().BillLogger.Error(string.Format("仓单注册出错:{0}({1})", registerBillResponseVO.Result.RetMessage.ToString(), registerBillResponseVO.Result.RetCode.ToString()));
            }
            
            // This is null when no reply came back.
            return registerBillResponseVO;
        }
        #endregion
    }
}
