/*
 * Cancels a delivery listing order, identified by its order number, by sending a withdraw request
 * for the current user over the "DirectsellDelivery" channel. Both public entry points funnel into
 * DeliveryWithDraw. The synchronous one returns the response directly. The asynchronous one packs
 * the condition and callback into a WaitCallStateVO and queues DeliveryWithDrawState on the thread
 * pool, which runs the same request and passes the response to the callback. Failures are logged
 * through the shared DirectsellMemoryData logger rather than thrown.
 */
using System;
using System.Threading;

using DirectsellService.VO.DirectsellDeliveryVO;
using SYSCommon.VO.CommonVO;

namespace DirectsellService.Service.DirectsellDeliveryService
{
    /// <summary>
    /// 撤交收挂单单服务
    /// </summary>
    public class DeliveryWithDrawService
    {
        /// <summary>
        /// 撤交收挂单单服务（同步）
        /// </summary>
        /// <param name="orderWithDrawCondition"></param>
        /// <returns></returns>
        public DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellDeliveryResponseVO.DeliveryWithDrawResponseVO DeliveryWithDrawBySync(DeliveryWithDrawConditionVO orderWithDrawCondition)
        {
            #region 参数验证
            if (orderWithDrawCondition == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("同步撤交收挂单单出错，参数值orderWithDrawCondition为空");
                return null;
            }
            #endregion

            // Exceptions from the request are logged and turned into null here, such as a missing
            // session object or a reply of the wrong type failing the cast. The caller therefore
            // sees null for a null condition, a missing user, a thrown error and an empty reply
            // alike.
            try
            {
                return DeliveryWithDraw(orderWithDrawCondition);
            }
            catch (Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(ex.Message.ToString());
                return null;
            }
        }

        /// <summary>
        /// 撤交收挂单服务（异步）
        /// </summary>
        /// <param name="orderWithDrawCondition">撤</param>
        /// <param name="callback"></param>
        public void DeliveryWithDrawByAsync(DeliveryWithDrawConditionVO orderWithDrawCondition, WaitCallback callback)
        {
            #region 参数验证
            if (orderWithDrawCondition == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("异步撤交收挂单单出错，参数orderWithDrawCondition值为空");
                return;
            }

            // Both arguments are checked before anything is queued; if either is null, no work is
            // queued and the callback is never called.
            if (callback == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("异步撤交收挂单单出错，参数callback值为空");
                return;
            }
            #endregion

            WaitCallStateVO waitCallState = new WaitCallStateVO();
            waitCallState.CallBack = callback;                             //用于调用异步结果的方法
            waitCallState.RequestCondition = orderWithDrawCondition;                            //异步查询条件

            ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(DeliveryWithDrawState), waitCallState);          //异步查询
        }

        /// <summary>
        /// 撤交收挂单服务（异步）
        /// </summary>
        /// <param name="o"></param>
        private void DeliveryWithDrawState(object o)
        {
            // If the request throws, the catch below only logs, so the callback is not called and
            // the asynchronous caller receives no reply.
            try
            {
                WaitCallStateVO waitCallState = (WaitCallStateVO)o;
                DeliveryWithDrawConditionVO orderWithDrawCondition = (DeliveryWithDrawConditionVO)waitCallState.RequestCondition;

                DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellDeliveryResponseVO.DeliveryWithDrawResponseVO deliveryWithDrawResponseVO = DeliveryWithDraw(orderWithDrawCondition);

                waitCallState.CallBack(deliveryWithDrawResponseVO);
            }
            catch (Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(ex.Message.ToString());
            }
        }

        /// <summary>
        /// 撤交收挂单服务
        /// </summary>
        /// <param name="orderWithDrawCondition"></param>
        /// <returns></returns>
        private DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellDeliveryResponseVO.DeliveryWithDrawResponseVO DeliveryWithDraw(DeliveryWithDrawConditionVO orderWithDrawCondition)
        {
            // The current user comes from the shared SYSCommon memory data, and its UserID and
            // logged-in SessionID identify the request. A null UserLogoedInfo throws at the
            // SessionID line, and the callers catch that exception.
            UserInfoVO userData = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();

            #region 参数验证
            if (userData == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("撤交收挂单单查询出错，用户信息为空");
                return null;
            }
            #endregion

            #region 生成请求包
            DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellDeliveryRequestVO.DeliveryWithDrawRequestVO deliveyWithDrawRequest =
                new DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellDeliveryRequestVO.DeliveryWithDrawRequestVO();

            deliveyWithDrawRequest.UserID = userData.UserID;
            deliveyWithDrawRequest.SessionID = userData.UserLogoedInfo.SessionID;
            deliveyWithDrawRequest.OrderNO = orderWithDrawCondition.OrderNo;
            #endregion

            // The reply from the channel keyed "DirectsellDelivery" is cast to the withdraw
            // response type. A null reply passes the cast, while a reply of another type throws
            // InvalidCastException.
            DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellDeliveryResponseVO.DeliveryWithDrawResponseVO deliveyWithDrawResonse =
                (DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellDeliveryResponseVO.DeliveryWithDrawResponseVO)DirectsellMemoryData.GetInstance().DirectsellCommunicates["DirectsellDelivery"].GetRepsonseVOByRequestVO(deliveyWithDrawRequest);

            #region 验证返回包
            if (deliveyWithDrawResonse == null || deliveyWithDrawResonse.Result == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("撤交收挂单单出错，返回包为空");
            }
            else if (deliveyWithDrawResonse.Result.RetCode < 0)
            {
                // A negative RetCode marks a failed withdraw: the result is handed to
                // SetRetMessage and logged, but the response is still returned, so callers must
                // check Result.RetCode rather than rely on a null.
                DirectsellMemoryData.GetInstance().SetRetMessage(deliveyWithDrawResonse.Result);
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(string.Format("撤交收挂单单失败:{0}", deliveyWithDrawResonse.Result.RetMessage.ToString()));
            }
            #endregion

            return deliveyWithDrawResonse;
        }


    }
}
