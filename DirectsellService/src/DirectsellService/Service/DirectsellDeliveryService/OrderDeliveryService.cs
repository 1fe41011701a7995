/*
 * Submits a delivery listing order for the current user over the "DirectsellDelivery" channel,
 * building the request from the caller's OrderDeliveryConditionVO plus the user's ID and session.
 * OrderDeliveryBySync calls OrderDelivery directly and returns its response. OrderDeliveryByAsync
 * stores the condition and callback in a WaitCallStateVO and queues OrderDeliveryState on the
 * thread pool, which passes the response to the callback, or null after a failure. Errors are
 * logged through DirectsellMemoryData rather than thrown.
 */
using System;
using System.Threading;

using DirectsellService.VO.DirectsellDeliveryVO;
using SYSCommon.VO.CommonVO;

namespace DirectsellService.Service.DirectsellDeliveryService
{
    /// <summary>
    /// 入交收挂牌单服务
    /// </summary>
    public class OrderDeliveryService
    {
        /// <summary>
        /// 入交收挂牌单服务（同步）
        /// </summary>
        /// <param name="orderConditionVO"></param>
        /// <returns></returns>
        public DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellDeliveryResponseVO.OrderDeliveryResponseVO OrderDeliveryBySync(OrderDeliveryConditionVO orderConditionVO)
        {
            #region 参数验证
            // A null condition, a thrown exception, a missing user and an empty reply all return
            // null here. A rejected order still returns its response, with a negative RetCode.
            if (orderConditionVO == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("同步入交收挂单单出错，参数orderConditionVO值为空");
                return null;
            }
            #endregion

            try
            {
                return OrderDelivery(orderConditionVO);
            }
            catch (Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(ex.Message.ToString());
                return null;
            }
        }

        /// <summary>
        /// 入交收挂牌单服务（异步） 
        /// </summary>
        /// <param name="orderConditionVO"></param>
        /// <param name="callBack"></param>
        public void OrderDeliveryByAsync(OrderDeliveryConditionVO orderConditionVO, WaitCallback callBack)
        {
            #region 参数验证
            if (orderConditionVO == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("异步入交收挂单单出错，参数orderConditionVO值为空");
                return;
            }

            // If either argument is null, the work is not queued and the callback is never called.
            if (callBack == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("异步入交收挂单单出错，参数callBack值为空");
                return;
            }
            #endregion

            WaitCallStateVO waitCallState = new WaitCallStateVO();
            waitCallState.CallBack = callBack;                     //用于调用异步结果的方法
            waitCallState.RequestCondition = orderConditionVO;
            ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(OrderDeliveryState), waitCallState);       //异步查询
        }

        /// <summary>
        /// 入交收挂牌单服务（异步）
        /// </summary>
        /// <param name="o"></param>
        private void OrderDeliveryState(object o)
        {
            WaitCallStateVO waitCallState = null;
            // The flag is set only after OrderDelivery has returned, just before the callback
            // runs. The catch checks it so that a callback which throws is logged and not called a
            // second time with null.
            bool callBackInvoked = false;
            try
            {
                // An exception in the request is logged, and the callback is invoked with null; a
                // state of the wrong type fails the cast and is only logged.
                waitCallState = (WaitCallStateVO)o;
                OrderDeliveryConditionVO orderConditionVO = (OrderDeliveryConditionVO)waitCallState.RequestCondition;

                DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellDeliveryResponseVO.OrderDeliveryResponseVO OrderDeliveryResponseVO = OrderDelivery(orderConditionVO);

                callBackInvoked = true;
                waitCallState.CallBack(OrderDeliveryResponseVO);
            }
            catch (Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(ex.Message.ToString());
                if (!callBackInvoked && waitCallState != null && waitCallState.CallBack != null)
                {
                    // The null fallback is itself guarded, so an exception from the callback is
                    // logged rather than escaping the pool thread.
                    try
                    {
                        waitCallState.CallBack(null);
                    }
                    catch (Exception callBackEx)
                    {
                        DirectsellMemoryData.GetInstance().DirectsellLogger.Error(callBackEx.Message.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// 挂牌单服务
        /// </summary>
        /// <param name="orderConditionVO"></param>
        /// <returns></returns>
        private DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellDeliveryResponseVO.OrderDeliveryResponseVO OrderDelivery(OrderDeliveryConditionVO orderConditionVO)
        {
            // The current user supplies UserID and SessionID. A null user returns null before any
            // request is sent, and a null UserLogoedInfo throws at the SessionID line.
            UserInfoVO userData = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();

            #region 参数验证
            if (userData == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("入交收挂单单出错，用户信息为空");
                return null;
            }
            #endregion

            #region 生成请求包
            DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellDeliveryRequestVO.OrderDeliveryRequestVO OrderDeliveryRequest =
                new DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellDeliveryRequestVO.OrderDeliveryRequestVO();

            OrderDeliveryRequest.UserID = userData.UserID;
            // The eight order fields are copied unchanged from the condition with no checks here,
            // so a new field on the condition must also be copied here to reach the request.
            OrderDeliveryRequest.ApplyQuantity = orderConditionVO.ApplyQuantity;
            OrderDeliveryRequest.DidingQty = orderConditionVO.DidingQty;
            OrderDeliveryRequest.PremValue = orderConditionVO.PremValue;
            OrderDeliveryRequest.IsMatch = orderConditionVO.IsMatch;
            OrderDeliveryRequest.DeliveryProperty = orderConditionVO.DeliveryProperty;
            OrderDeliveryRequest.BuySell = orderConditionVO.BuySell;
            OrderDeliveryRequest.CommodityID = orderConditionVO.CommodityID;
            OrderDeliveryRequest.TimeConsuming = orderConditionVO.TimeConsuming;
            OrderDeliveryRequest.SessionID = userData.UserLogoedInfo.SessionID;
            #endregion
            // A null reply passes the cast and is logged by the check below. A reply of another
            // type throws InvalidCastException, which the sync wrapper turns into null and the
            // async worker into a null callback.
            DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellDeliveryResponseVO.OrderDeliveryResponseVO OrderDeliveryResonseVO =
               (DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellDeliveryResponseVO.OrderDeliveryResponseVO)DirectsellMemoryData.GetInstance().DirectsellCommunicates["DirectsellDelivery"].GetRepsonseVOByRequestVO(OrderDeliveryRequest);

            #region 验证返回包
            if (OrderDeliveryResonseVO == null || OrderDeliveryResonseVO.Result == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("入交收挂单单出错，返回包为空");
            }
            else if (OrderDeliveryResonseVO.Result.RetCode < 0)
            {
                // A negative RetCode marks a rejected order: the result goes to SetRetMessage and
                // is logged, and the response is still returned so the caller can read RetCode and
                // RetMessage.
                DirectsellMemoryData.GetInstance().SetRetMessage(OrderDeliveryResonseVO.Result);
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(string.Format("入交收挂单单出错:{0}", OrderDeliveryResonseVO.Result.RetMessage.ToString()));
            }
            #endregion
            return OrderDeliveryResonseVO;
        }

    }
}
