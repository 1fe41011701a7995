/*
 * Fetches the delivery status of the logged-in user from the "DirectsellDelivery" communicator,
 * either blocking or on a thread-pool thread. QueryDeliveryStatus builds the request from the
 * user's ID and session ID and returns the response's Result object itself instead of a list. Null
 * stands for every failure: no user, no response, a missing Result, a negative RetCode or, on the
 * sync path, an exception. The async path wraps the callback in a WaitCallStateVO and queues
 * QueryDeliveryStatusState, which passes the same value to the callback.
 */
using System;
using System.Threading;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SYSCommon;
using SYSCommon.VO.CommonVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellDeliveryRequestVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultVO.DirectsellDeliveryResultVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellDeliveryResultCollectionVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellDeliveryResponseVO;


namespace DirectsellService.Service.DirectsellDeliveryService
{
    /// <summary>
    /// 交收状态查询服务类
    /// </summary>
    public class DeliveryStatusQueryService
    {
        /// <summary>
        /// 交收状态信息同步查询
        /// </summary>
        /// <returns>同步交收状态查询响应结果</returns>
        public DeliveryStatusQueryResultVO QueryDeliveryStatusBySync()
        {
            try
            {
                // Exceptions from a null UserLogoedInfo, the communicator lookup or the cast are
                // caught below.
                return QueryDeliveryStatus();
            }
            catch (Exception e)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(e.Message.ToString());
                // Here null, not an empty object, signals any failure.
                return null;
            }
        }

        /// <summary>
        /// 交收状态信息异步查询
        /// </summary>
        /// <param name="callback">异步线程回调函数</param>
        public void QueryDeliveryStatusByAsync(WaitCallback callback)
        {
            // Without a callback nothing is queued and no request goes out.
            if (callback == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("交收状态异步查询出错，参数callback值为null");
                return;
            }

            // No RequestCondition is set because QueryDeliveryStatus takes no input.
            WaitCallStateVO waitCallStateVO = new WaitCallStateVO();
            waitCallStateVO.CallBack = callback;
            // The status result is delivered to the callback on a pool thread and may be null.
            ThreadPool.QueueUserWorkItem(new WaitCallback(QueryDeliveryStatusState), waitCallStateVO);
        }

        private void QueryDeliveryStatusState(object o)
        {            
            try
            {
                // There is no null guard here, so a null state throws and is only logged, and the
                // callback is never called.
                WaitCallStateVO state = (WaitCallStateVO)o;                
                // If the query throws, the callback is skipped and the caller is never notified.
                DeliveryStatusQueryResultVO result = QueryDeliveryStatus();
                // An exception thrown inside the callback also ends in the catch below and is only
                // logged.
                state.CallBack(result);
            }
            catch (Exception e)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(e.Message.ToString());
            }
        }

        /// <summary>
        /// 交收状态查询
        /// </summary>
        private DeliveryStatusQueryResultVO QueryDeliveryStatus()
        {
            //获取当前用户信息
            UserInfoVO curUserVO = CommonMemoryData.GetInstance().GetCurUserInfo();
            // A missing user gives the same null as a server failure.
            if (curUserVO == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("交收状态查询出错，用户信息为空");
                return null;
            }

            //交收状态查询请求包
            DeliveryStatusQueryRequestVO deliveryStatusQueryRequestVO = new DeliveryStatusQueryRequestVO();
            deliveryStatusQueryRequestVO.UserID = curUserVO.UserID;
            // UserLogoedInfo is read unguarded, so a null there throws to the caller's catch.
            deliveryStatusQueryRequestVO.SessionID = curUserVO.UserLogoedInfo.SessionID;
            DeliveryStatusQueryResponseVO deliveryStatusQueryResponseVO =
                (DeliveryStatusQueryResponseVO)DirectsellMemoryData.GetInstance().DirectsellCommunicates["DirectsellDelivery"].GetRepsonseVOByRequestVO(deliveryStatusQueryRequestVO);
            // 交收状态结果集
            DeliveryStatusQueryResultVO deliveryStatusQueryResultVO = null;
            // Result is checked here because Result itself is the returned value.
            if (deliveryStatusQueryResponseVO == null || deliveryStatusQueryResponseVO.Result == null)
            {
                // The result stays null, so the caller sees the same value as for a server error.
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("交收状态查询出错：返回包为空");
            }
            else if (deliveryStatusQueryResponseVO.Result.RetCode < 0)
            {
                // The failing Result is stored for display before logging, but the method still
                // returns null, so callers read the reason from memory data, not from the return
                // value.
                DirectsellMemoryData.GetInstance().SetRetMessage(deliveryStatusQueryResponseVO.Result);
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(
                    string.Format("交收状态查询出错：{0}({1})", deliveryStatusQueryResponseVO.Result.RetMessage, deliveryStatusQueryResponseVO.Result.RetCode.ToString()));
            }
            else
            {
                // A RetCode of zero or more, e.g. 0, counts as success, and the caller receives
                // the response's own Result instance.
                deliveryStatusQueryResultVO = deliveryStatusQueryResponseVO.Result;
            }

            return deliveryStatusQueryResultVO;
        }

    }
}
