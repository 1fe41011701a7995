/*
 * Sends a default-delivery-address request for one address ID on behalf of the logged-in user,
 * either synchronously or on the thread pool with a callback. Both entry points run
 * DeliveryAddressDefault, which builds a DeliveryAddressDefRequestVO from the current user's ID
 * and session, the condition's AddressID and operation type "2", then sends it through the shared
 * BillCommunicate. A null reply is logged; a negative result code gets its message from
 * SysErrorCode and is logged. Exceptions become an empty response on the synchronous path and a
 * null callback argument on the asynchronous one.
 */
using System;
using System.Threading;
using BillProtocol.Zenvovel.VO.BillResponseVO;
using BillService.VO;
using BillProtocol.Zenvovel.VO.BillRequestVO;
using SYSCommon.VO.CommonVO;
using SYSCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SYSCommon.Library;
using System.Resources;

namespace BillService.Service
{
    /// <summary>
    /// 设置默认提货地址服务类
    /// </summary>
    public class DeliveryAddressDefaultService
    {
        #region 设置默认提货地址
        /// <summary>
        /// 设置默认提货地址
        /// </summary>
        /// <param name="condition">设置默认提货地址请求参数</param>
        /// <returns>设置默认提货地址返回包</returns>
        public DeliveryAddressDefResponseVO DeliveryAddressDefaultBySync(
            DeliveryAddressDefaultConditionVO condition)
        {
            // Checked before the try, so a null condition throws to the caller instead of being
            // logged.
            if (condition == null)
                throw new ArgumentException(
                  "同步设置默认提货地址出错，参数DeliveryAddressQueryConditionVO为空");
            try
            {
                return this.DeliveryAddressDefault(condition);
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error(ex.Message.ToString());
                // Exceptions are logged and swapped for a fresh response object; a null server
                // reply is not an exception, so that case still returns null to the caller.
                return new DeliveryAddressDefResponseVO();
            }
        }

        /// <summary>
        /// 设置默认提货地址异步调用入口
        /// </summary>
        /// <param name="condition">设置默认提货地址请求参数</param>
        /// <param name="callback">回调函数</param>
        public void DeliveryAddressDefaultByAsync(DeliveryAddressDefaultConditionVO condition, 
                                                WaitCallback callback)
        {
            // Both checks happen on the caller's thread, before anything is queued.
            if (condition == null)
                throw new ArgumentException(
                       "异步设置默认提货地址出错，参数DeliveryAddressQueryConditionVO为空");
            if (callback == null)
                throw new ArgumentException(
                       "异步设置默认提货地址出错，参数callback值为空");
            WaitCallStateVO state = new WaitCallStateVO();
            state.RequestCondition = condition;
            state.CallBack = callback;
            // Returns immediately; the request and the callback run later on a thread-pool thread,
            // with the condition and callback packed into the single state object that
            // QueueUserWorkItem accepts.
            ThreadPool.QueueUserWorkItem(
                new WaitCallback(DeliveryAddressDefaultCallback), state);

        }
        /// <summary>
        /// 设置默认提货地址处理函数
        /// </summary>
        /// <param name="state">设置默认提货地址请求状态</param>
        private void DeliveryAddressDefaultCallback(object state)
        {
            // The async entry always queues a non-null state, so this only guards other callers;
            // being outside the try, it is not logged or reported to a callback.
            if (state == null)
                throw new ArgumentException(
                   "异步设置默认提货地址出错，参数为空");
            // Marked true before the callback runs, so an exception thrown by the callback itself
            // is logged below but does not trigger a second call with null.
            bool callbackInvoked = false;
            try
            {
                WaitCallStateVO reqState = (WaitCallStateVO)state;
                //请求参数
                DeliveryAddressDefaultConditionVO condition =
                        (DeliveryAddressDefaultConditionVO)reqState.RequestCondition;

                //消息内容
                DeliveryAddressDefResponseVO resVO =
                    this.DeliveryAddressDefault(condition);
                //调用回调函数
                callbackInvoked = true;
                // The callback receives null when the server gave no reply, or a response whose
                // negative RetCode already has the looked-up message.
                reqState.CallBack(resVO);
            }
            catch (Exception ex)
            {
                // If the request throws, the failure is logged and the callback receives null,
                // which the callers report as an empty reply.
                BillMemoryData.GetInstance().BillLogger.Error(ex.Message.ToString());
                // The as operator gives null for a state of the wrong type instead of throwing a
                // second exception inside the catch.
                WaitCallStateVO failedState = state as WaitCallStateVO;
                if (!callbackInvoked && failedState != null && failedState.CallBack != null)
                    failedState.CallBack(null);
            }
        }
        /// <summary>
        /// 设置默认提货地址消息处理函数
        /// </summary>
        /// <param name="condition">设置默认提货地址请求参数</param>
        /// <returns>设置默认提货地址返回包</returns>
        private DeliveryAddressDefResponseVO DeliveryAddressDefault(
            DeliveryAddressDefaultConditionVO condition)
        {
            //用户缓存信息
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            // Without a current user there is no user or session ID to send, so this throws and
            // the caller's catch handles it.
            if (userInfo == null)
            {
                throw new Exception("设置默认提货地址出错，用户信息为空");
            }
            //提货地址管理请求包
            DeliveryAddressDefRequestVO reqVO = new DeliveryAddressDefRequestVO();
            //登陆用户ID
            reqVO.UserID = userInfo.UserID;
            //请求站点sessionID
            reqVO.SessionID = userInfo.UserLogoedInfo.SessionID;
            // AddressID is passed unchecked; a null or empty ID is sent as is. The operation type
            // below is "2", where the add request uses "1".
            reqVO.AddressID = condition.AddressID;
            //操作类型
            reqVO.OperateType = "2";
            //调用设置默认提货地址管理服务
            DeliveryAddressDefResponseVO resVO =
                        (DeliveryAddressDefResponseVO)
                        BillMemoryData.GetInstance().BillCommunicate.GetRepsonseVOByRequestVO(reqVO);
            // A null reply passes the cast above and is only logged, then returned as null.
            if (resVO == null)
            {
                BillMemoryData.GetInstance().BillLogger.Error("设置默认提货地址出错，返回包为空");
            }
            else if (resVO.Result.RetCode < 0)
            {
                //获取错误码对应的错误信息
                resVO.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(
                            resVO.Result.RetCode.ToString());
                // For a negative code, RetMessage was replaced by the SysErrorCode text for the
                // code's string form, for example "-3" for -3; the log line shows that message
                // with the code in brackets.
                BillMemoryData.GetInstance().BillLogger.Error(
                            string.Format("设置默认提货地址出错:{0}({1})", resVO.Result.RetMessage.ToString(),
                            resVO.Result.RetCode.ToString()));
            }
            return resVO;
        }
        #endregion
    }
}
