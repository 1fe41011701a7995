/*
 * Deletes one delivery address on the server for the user who is currently logged in, either
 * blocking the caller or on a thread-pool thread. Both public entry points check their arguments
 * on the caller's thread and then reach the private DeliveryAddressDelete. That method builds the
 * request from the shared session in CommonMemoryData and sends it through the BillCommunicate
 * channel held by BillMemoryData. A server-side failure comes back as a response with a negative
 * RetCode rather than as an exception, so callers must check Result.RetCode.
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
    public class DeliveryAddressDeleteService
    {

        /// <summary>
        /// Returns the server response unchanged, including failures with a negative RetCode, and
        /// null when no response arrived. Only an exception, such as a missing logged-in user or a
        /// response of another type, becomes a default-constructed response after it is logged. A
        /// null condition is thrown before the try block, so it reaches the caller.
        /// </summary>
        public DeliveryAddressDefResponseVO DeliveryAddressDeleteBySync(DeliveryAddressDeleteConditionVO condition)
        {
            if (condition == null)
            {
                throw new ArgumentException("同步删除提货地址出错，参数DeliveryAddressQueryConditionVO为空");
            }
            try
            {
                return DeliveryAddressDelete(condition);
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error(ex.Message.ToString());
                return new DeliveryAddressDefResponseVO();
            }
        }

        public void DeliveryAddressDeleteByAsync(DeliveryAddressDeleteConditionVO condition, WaitCallback callback)
        {
            if (condition == null)
            {
                throw new ArgumentException("异步删除提货地址出错，参数DeliveryAddressQueryConditionVO为空");
            }
            if (callback == null)
            {
                throw new ArgumentException("异步删除提货地址出错，参数callback值为空");
            }
            // Condition and callback travel together in one state object, because
            // QueueUserWorkItem passes a single object to the worker.
            WaitCallStateVO state = new WaitCallStateVO();
            state.RequestCondition = condition;
            state.CallBack = callback;
            ThreadPool.QueueUserWorkItem(new WaitCallback(DeliveryAddressDeleteCallback), state);
        }

        /// <summary>
        /// Exceptions are logged and the callback is then invoked with null, which the caller
        /// reports as an empty reply, so the caller still gets a signal.
        /// </summary>
        private void DeliveryAddressDeleteCallback(object state)
        {
            if (state == null)
            {
                throw new ArgumentException("异步删除提货地址出错，参数为空");
            }
            bool callbackInvoked = false;
            try
            {
                WaitCallStateVO waitCallStateVO = (WaitCallStateVO)state;
                DeliveryAddressDeleteConditionVO condition = (DeliveryAddressDeleteConditionVO)waitCallStateVO.RequestCondition;
                DeliveryAddressDefResponseVO responseVO = DeliveryAddressDelete(condition);
                // Set before the callback runs, so that if the callback itself throws, the catch
                // block does not call it a second time with null.
                callbackInvoked = true;
                waitCallStateVO.CallBack(responseVO);
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error(ex.Message.ToString());
                // Uses as rather than a cast, because the exception being handled may have come
                // from the cast in the try block.
                WaitCallStateVO failedState = state as WaitCallStateVO;
                if (!callbackInvoked && failedState != null && failedState.CallBack != null)
                {
                    failedState.CallBack(null);
                }
            }
        }

        private DeliveryAddressDefResponseVO DeliveryAddressDelete(DeliveryAddressDeleteConditionVO condition)
        {
            UserInfoVO userInfoVO = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfoVO == null)
            {
                throw new Exception("删除提货地址出错，用户信息为空");
            }

            DeliveryAddressDefRequestVO deliveryAddressDefRequestVO = new DeliveryAddressDefRequestVO();
            deliveryAddressDefRequestVO.UserID = userInfoVO.UserID;
            deliveryAddressDefRequestVO.SessionID = userInfoVO.UserLogoedInfo.SessionID;
            deliveryAddressDefRequestVO.AddressID = condition.AddressID;
            // Fixed operation code sent with every delete request; only the address is taken from
            // the condition.
            deliveryAddressDefRequestVO.OperateType = "1";
            DeliveryAddressDefResponseVO responseVO = (DeliveryAddressDefResponseVO)BillMemoryData.GetInstance().BillCommunicate.GetRepsonseVOByRequestVO(deliveryAddressDefRequestVO);
            if (responseVO == null)
            {
                BillMemoryData.GetInstance().BillLogger.Error("删除提货地址出错，返回包为空");
            }
            else if (responseVO.Result.RetCode < 0)
            {
                // A negative RetCode is a server error. Its message is replaced by local text
                // looked up by the code as a string, so RetCode -3 looks up "-3", and the log line
                // shows that message followed by (-3).
                responseVO.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(responseVO.Result.RetCode.ToString());
                BillMemoryData.GetInstance().BillLogger.Error(string.Format("删除提货地址出错:{0}({1})", responseVO.Result.RetMessage.ToString(), responseVO.Result.RetCode.ToString()));
            }
            return responseVO;
        }
    }
}
