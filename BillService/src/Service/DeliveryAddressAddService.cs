/*
 * Sends an add-delivery-address request for the logged-in user, either synchronously or on the
 * thread pool with a callback. Both entry points run DeliveryAddressAdd, which reads the current
 * user from CommonMemoryData, copies the condition's receiver fields into a request marked with
 * operation type "1", and sends it through the shared BillCommunicate. A null reply is logged; a
 * negative result code has its message replaced by the text SysErrorCode gives for it and is
 * logged. The synchronous path turns exceptions into an empty response, and the asynchronous path
 * passes the result, or null after an exception, to the caller's callback.
 */
using System;
using System.Threading;
using BillProtocol.Zenvovel.VO.BillResponseVO;
using BillProtocol.Zenvovel.VO.BillRequestVO;
using BillService.VO;
using SYSCommon.VO.CommonVO;
using SYSCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SYSCommon.Library;
using System.Resources;

namespace BillService.Service
{
    /// <summary>
    /// 增加提交地址服务类
    /// </summary>
    public class DeliveryAddressAddService
    {
        #region 提货地址增加
        /// <summary>
        /// 提货地址增加
        /// </summary>
        /// <param name="condition">提货地址增加请求参数</param>
        /// <returns>提货地址增加返回包</returns>
        public DeliveryAddressUpdateResponseVO DeliveryAddressAddBySync(
            DeliveryAddressAddConditionVO condition)
        {
            // A null condition is rejected outside the try, so it reaches the caller as an
            // ArgumentException rather than being logged.
            if (condition == null)
                throw new ArgumentException(
                  "同步添加提货地址出错，参数DeliveryAddressQueryConditionVO为空");
            try
            {
                return this.DeliveryAddressAdd(condition); 
            }
            catch (Exception ex)
            {
                // Any exception from DeliveryAddressAdd, such as a missing current user or an
                // unassigned BillCommunicate, is logged by message only and replaced by a new
                // empty response; a null server reply is not an exception, so in that case this
                // method still returns null.
                BillMemoryData.GetInstance().BillLogger.Error(ex.Message.ToString());
                return  new DeliveryAddressUpdateResponseVO();
            }
        }

        /// <summary>
        /// 提货地址增加异步调用入口
        /// </summary>
        /// <param name="condition">提货地址增加请求参数</param>
        /// <param name="callback">回调函数</param>
        public void DeliveryAddressAddByAsync(DeliveryAddressAddConditionVO condition,
                                                WaitCallback callback)
        {
            // Both arguments are checked on the calling thread, so bad input throws to the caller
            // before any work is queued.
            if (condition == null)
                throw new ArgumentException(
                       "异步添加提货地址出错，参数DeliveryAddressQueryConditionVO为空");
            if (callback == null)
                throw new ArgumentException(
                       "异步添加提货地址出错，参数callback值为空");
            WaitCallStateVO state = new WaitCallStateVO();
            state.RequestCondition = condition;
            state.CallBack = callback;
            // Returns at once; the request and the callback both run later on a thread-pool
            // thread, with condition and callback carried together in the single state object.
            ThreadPool.QueueUserWorkItem(
                new WaitCallback(DeliveryAddressAddCallback), state);

        }
        /// <summary>
        /// 提货地址增加处理函数
        /// </summary>
        /// <param name="state">提货地址增加请求状态</param>
        private void DeliveryAddressAddCallback(object state)
        {
            // DeliveryAddressAddByAsync never queues a null state, so this guard only affects
            // other callers; it sits outside the try, so it is neither logged nor reported to a
            // callback.
            if (state == null)
                throw new ArgumentException(
                   "异步设置默认提货地址出错，参数为空");
            // Set just before the callback runs so that, if the callback itself throws, the catch
            // below logs it without calling the callback a second time with null.
            bool callbackInvoked = false;
            try
            {
                WaitCallStateVO reqState = (WaitCallStateVO)state;
                //请求参数
                DeliveryAddressAddConditionVO condition =
                        (DeliveryAddressAddConditionVO)reqState.RequestCondition;

                //消息内容
                DeliveryAddressUpdateResponseVO resVO =
                    this.DeliveryAddressAdd(condition);
                //调用回调函数
                callbackInvoked = true;
                // The callback gets whatever DeliveryAddressAdd returned: null when the server
                // sent no reply, or a response whose negative RetCode already carries the
                // looked-up message.
                reqState.CallBack(resVO);
            }
            catch (Exception ex)
            {
                // If the request throws, the error is logged and the callback receives null,
                // which the caller reports as an empty reply.
                BillMemoryData.GetInstance().BillLogger.Error(ex.Message.ToString());
                // Uses as rather than a cast, so a state of another type gives null here instead
                // of throwing again inside the catch.
                WaitCallStateVO failedState = state as WaitCallStateVO;
                if (!callbackInvoked && failedState != null && failedState.CallBack != null)
                    failedState.CallBack(null);
            }
        }
        /// <summary>
        /// 提货地址增加
        /// </summary>
        /// <param name="condition">提货地址增加请求参数</param>
        /// <returns>提货地址增加返回包</returns>
        private DeliveryAddressUpdateResponseVO DeliveryAddressAdd(
            DeliveryAddressAddConditionVO condition)
        {
            //用户缓存信息
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            // The request needs the user and session IDs, so a missing user throws here; the sync
            // path turns this into an empty response and the async path into a null callback
            // argument.
            if (userInfo == null)
            {
                throw new Exception("添加提货地址出错，用户信息为空");
            }
            //提货地址管理请求包
            DeliveryAddressUpdateRequestVO reqVO = new DeliveryAddressUpdateRequestVO();
            //登陆用户ID
            reqVO.UserID = userInfo.UserID;
            //请求站点sessionID
            reqVO.SessionID = userInfo.UserLogoedInfo.SessionID;
            //操作类型 1 增加 2 修改 3 删除
            reqVO.OperateType = "1";
            // Receiver fields pass through unchecked, so null or empty values reach the server as
            // given; the condition's ReceiveID lands in the request's ReceiverID.
            reqVO.ReceiveName = condition.ReceiveName;
            reqVO.ReceiverID = condition.ReceiveID;
            reqVO.ReceivePhone = condition.ReceivePhone;
            reqVO.ReceivePost = condition.ReceivePost;
            reqVO.ReceiveAddress = condition.ReceiveAddress;
            //调用提货地址管理服务
            DeliveryAddressUpdateResponseVO resVO =
                        (DeliveryAddressUpdateResponseVO)
                        BillMemoryData.GetInstance().BillCommunicate.GetRepsonseVOByRequestVO(reqVO);
            // A reply of another type would already have failed the cast above; a null reply
            // passes it and is only logged, so null is returned.
            if (resVO == null)
            {
                BillMemoryData.GetInstance().BillLogger.Error("添加提货地址出错，返回包为空");
            }
            else if (resVO.Result.RetCode < 0)
            {
                //获取错误码对应的错误信息
                resVO.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(
                            resVO.Result.RetCode.ToString());
                // Only negative codes are rewritten: the code is turned into its string form, for
                // example -3 becomes "-3", and the message SysErrorCode returns for that key
                // replaces RetMessage before logging; zero and positive codes come back untouched.
                BillMemoryData.GetInstance().BillLogger.Error(
                            string.Format("添加提货地址出错:{0}({1})", resVO.Result.RetMessage.ToString(),
                            resVO.Result.RetCode.ToString()));
            }
            return resVO;
        }
        #endregion
    }
}
