/*
 * Sends an edit of one of the logged-in user's delivery addresses to the bill server, keyed by
 * AddressID and carrying the receiver's name, ID, phone, postcode and address. The blocking and
 * thread-pool entry points both validate their arguments first and then call
 * DeliveryAddressUpdate, which builds the request from the current user's ID and session and
 * returns the server's response. A null server reply is logged and returned as null, and a
 * negative return code gets its message replaced. An exception becomes an empty response in the
 * sync path, or a null callback argument in the async path if the callback has not yet run.
 */
using System;
using SYSCommon;
using SYSCommon.VO.CommonVO;
using BillProtocol.Zenvovel.VO.BillResponseVO;
using BillProtocol.Zenvovel.VO.BillRequestVO;
using SYSCommon.Library;
using BillService.VO;
using System.Threading;

namespace BillService.Service
{
    /// <summary>
    /// Updates an existing delivery address of the logged-in user, identified by AddressID.
    /// </summary>
    public class DeliveryAddressUpdateService
    {

        /// <summary>
        /// Blocks until the server answers; the null check sits outside the try, so a missing
        /// condition throws to the caller instead of being logged.
        /// </summary>
        public DeliveryAddressUpdateResponseVO DeliveryAddressUpdateBySync(DeliveryAddressUpdateConditionVO condition)
        {
            if (condition == null)
            {
                throw new ArgumentException("同步更新提货地址出错，参数DeliveryAddressQueryConditionVO为空");
            }
            try
            {
                return DeliveryAddressUpdate(condition);
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error(ex.Message.ToString());
                // On exceptions an empty response is returned, but a null server reply is passed
                // back as null.
                return new DeliveryAddressUpdateResponseVO();
            }
        }

        /// <summary>
        /// Both checks throw on the caller's thread; the update and the callback run later on a
        /// thread-pool thread, so no result exists when this returns.
        /// </summary>
        public void DeliveryAddressUpdateByAsync(DeliveryAddressUpdateConditionVO condition, WaitCallback callback)
        {
            if (condition == null)
            {
                throw new ArgumentException("异步添更新提货地址出错，参数DeliveryAddressQueryConditionVO为空");
            }
            if (callback == null)
            {
                throw new ArgumentException("异步更新提货地址出错，参数callback值为空");
            }
            WaitCallStateVO state = new WaitCallStateVO();
            state.RequestCondition = condition;
            state.CallBack = callback;
            ThreadPool.QueueUserWorkItem(new WaitCallback(DeliveryAddressUpdateCallback), state);
        }

        /// <summary>
        /// Failures are logged and the callback then receives null, so the caller still gets a
        /// reply.
        /// </summary>
        private void DeliveryAddressUpdateCallback(object state)
        {
            if (state == null)
            {
                throw new ArgumentException("异步更新提货地址出错，参数为空");
            }
            // Set just before the callback runs, so an exception thrown by the callback itself is
            // logged but does not trigger a second callback with null.
            bool callbackInvoked = false;
            try
            {
                WaitCallStateVO waitCallStateVO = (WaitCallStateVO)state;
                DeliveryAddressUpdateConditionVO condition = (DeliveryAddressUpdateConditionVO)waitCallStateVO.RequestCondition;
                DeliveryAddressUpdateResponseVO responseVO = DeliveryAddressUpdate(condition);
                callbackInvoked = true;
                waitCallStateVO.CallBack(responseVO);
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error(ex.Message.ToString());
                // A safe "as" conversion is used here instead of a cast because the failure may
                // have come from the cast above; a state that is not a WaitCallStateVO then skips
                // the callback.
                WaitCallStateVO failedState = state as WaitCallStateVO;
                if (!callbackInvoked && failedState != null && failedState.CallBack != null)
                {
                    failedState.CallBack(null);
                }
            }
        }

        private DeliveryAddressUpdateResponseVO DeliveryAddressUpdate(DeliveryAddressUpdateConditionVO condition)
        {
            UserInfoVO userInfoVO = CommonMemoryData.GetInstance().GetCurUserInfo();
            // With no logged-in user the update throws; the sync wrapper then returns an empty
            // response, and the async path passes null to the callback.
            if (userInfoVO == null)
            {
                throw new Exception("更新提货地址出错，用户信息为空");
            }
            DeliveryAddressUpdateRequestVO deliveryAddressUpdateRequestVO = new DeliveryAddressUpdateRequestVO();
            deliveryAddressUpdateRequestVO.UserID = userInfoVO.UserID;
            deliveryAddressUpdateRequestVO.SessionID = userInfoVO.UserLogoedInfo.SessionID;
            // OperateType "2" marks this request as an update, unlike the delete service's "1".
            deliveryAddressUpdateRequestVO.OperateType = "2";
            deliveryAddressUpdateRequestVO.AddressID = condition.AddressID;
            deliveryAddressUpdateRequestVO.ReceiveName = condition.ReceiveName;
            // The condition's ReceiveID is sent as the request's ReceiverID.
            deliveryAddressUpdateRequestVO.ReceiverID = condition.ReceiveID;
            deliveryAddressUpdateRequestVO.ReceivePhone = condition.ReceivePhone;
            deliveryAddressUpdateRequestVO.ReceivePost = condition.ReceivePost;
            deliveryAddressUpdateRequestVO.ReceiveAddress = condition.ReceiveAddress;
            DeliveryAddressUpdateResponseVO responseVO = (DeliveryAddressUpdateResponseVO)BillMemoryData.GetInstance().BillCommunicate.GetRepsonseVOByRequestVO(deliveryAddressUpdateRequestVO);
            if (responseVO == null)
            {
                // A missing reply is only logged; the method still returns null, which the sync
                // caller receives as is.
                BillMemoryData.GetInstance().BillLogger.Error("更新提货地址出错，返回包为空");
            }
            else if (responseVO.Result.RetCode < 0)
            {
                // The server's message is replaced by the text mapped from the return code before
                // logging and returning.
                responseVO.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(responseVO.Result.RetCode.ToString());
                BillMemoryData.GetInstance().BillLogger.Error(string.Format("更新提货地址出错:{0}({1})", responseVO.Result.RetMessage.ToString(), responseVO.Result.RetCode.ToString()));
            }
            // Zero and positive return codes pass through with the server's own message untouched.
            return responseVO;
        }

    }
}
