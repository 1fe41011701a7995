/*
 * Looks up the delivery properties of one listing order, identified by OrderNO, for the current
 * user over the "DirectsellDelivery" channel. The synchronous method runs
 * QueryOrderDeliveryPropInfo directly. The asynchronous one stores the condition and callback in a
 * WaitCallStateVO and queues QueryOrderDeliveryPropInfoState on the thread pool. When the query
 * throws, that worker calls back with an empty list, so the asynchronous caller still hears back,
 * and a callback that throws is not called a second time.
 */
using System;
using System.Collections.Generic;
using System.Threading;

using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellDeliveryResultCollectionVO;
using DirectsellService.VO.DirectsellDeliveryVO;
using SYSCommon.VO.CommonVO;

namespace DirectsellService.Service.DirectsellDeliveryService
{
    /// <summary>
    /// 挂单交收信息查询服务
    /// </summary>
    public class OrderDeliveryPropQueryService
    {

        /// <summary>
        /// 挂单交收信息同步查询服务
        /// </summary>
        /// <returns></returns>
        public List<OrderDeliveryPropResultCollectionVO> QueryOrderDeliveryPropBySync(OrderDeliveryPropQueryConditionVO OrderDeliveryPropQueryConditionVO)
        {
            #region 参数验证
            // A null condition returns null, while a thrown exception returns an empty list, so
            // callers must handle both results.
            if (OrderDeliveryPropQueryConditionVO == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("挂单交收属性信息同步查询出错，参数OrderDeliveryPropQueryConditionVO值为null");
                return null;
            }
            #endregion

            try
            {
                return QueryOrderDeliveryPropInfo(OrderDeliveryPropQueryConditionVO);
            }
            catch (Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(ex.Message.ToString());
                return new List<OrderDeliveryPropResultCollectionVO>();
            }
        }

        /// <summary>
        /// 挂单交收信息异步查询服务
        /// </summary>
        /// <param name="callback"></param>
        public void QueryOrderDeliveryPropByAsync(OrderDeliveryPropQueryConditionVO OrderDeliveryPropQueryConditionVO, WaitCallback callback)
        {
            #region 参数验证
            if (OrderDeliveryPropQueryConditionVO == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("挂单交收属性信息异步查询出错，参数OrderDeliveryPropQueryConditionVO值为null");
                return;
            }

            if (callback == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("挂单交收属性信息异步查询出错，参数callback值为null");
                return;
            }
            #endregion

            WaitCallStateVO waitCallState = new WaitCallStateVO();
            // The condition travels in RequestCondition and is cast back to
            // OrderDeliveryPropQueryConditionVO on the pool thread.
            waitCallState.RequestCondition = OrderDeliveryPropQueryConditionVO;
            waitCallState.CallBack = callback;                         //用于调用异步结果的方法
            ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(QueryOrderDeliveryPropInfoState), waitCallState);      //异步查询
        }

        /// <summary>
        /// 挂单交收信息异步查询服务
        /// </summary>
        /// <param name="o"></param>
        private void QueryOrderDeliveryPropInfoState(object o)
        {
            #region 参数验证
            if (o == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("挂单交收属性信息异步查询出错，参数o值为null");
                return;
            }
            #endregion

            // The as-cast yields null for a state of the wrong type. Reading RequestCondition then
            // throws inside the try, and because waitCallState is null, the catch only logs and
            // makes no callback.
            WaitCallStateVO waitCallState = o as WaitCallStateVO;
            // The flag is set just before the callback runs. If the callback itself throws, the
            // catch logs it without calling back a second time; if the query throws first, the
            // flag is still false and the caller receives an empty list. For example, when
            // UserLogoedInfo is null, the SessionID line throws, the flag stays false, and the
            // callback gets an empty list.
            bool callbackStarted = false;
            try
            {
                OrderDeliveryPropQueryConditionVO OrderDeliveryPropReqVO = (OrderDeliveryPropQueryConditionVO)waitCallState.RequestCondition;
                List<OrderDeliveryPropResultCollectionVO> result = QueryOrderDeliveryPropInfo(OrderDeliveryPropReqVO);
                callbackStarted = true;
                waitCallState.CallBack(result);
            }
            catch (Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(ex.Message.ToString());
                if (!callbackStarted && waitCallState != null && waitCallState.CallBack != null)
                {
                    // The fallback call is wrapped so that an exception from the callback is
                    // logged instead of escaping the pool thread.
                    try
                    {
                        waitCallState.CallBack(new List<OrderDeliveryPropResultCollectionVO>());
                    }
                    catch (Exception callBackEx)
                    {
                        DirectsellMemoryData.GetInstance().DirectsellLogger.Error(callBackEx.Message.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// 挂单交收信息查询服务
        /// </summary>
        /// <param name="OrderDeliveryPropReqVO"></param>
        /// <returns></returns>
        private List<OrderDeliveryPropResultCollectionVO> QueryOrderDeliveryPropInfo(OrderDeliveryPropQueryConditionVO OrderDeliveryPropReqVO)
        {
            UserInfoVO userData = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();

            #region 参数验证
            if (userData == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("挂单交收属性信息查询出错，用户信息为空");
                return new List<OrderDeliveryPropResultCollectionVO>();
            }
            #endregion

            #region 生成请求包
            DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellDeliveryRequestVO.OrderDeliveryPropQueryRequestVO OrderDeliveryPropRequest =
                new DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellDeliveryRequestVO.OrderDeliveryPropQueryRequestVO();

            // UserID and SessionID come from the current user, and OrderNO comes from the caller's
            // condition. A null UserLogoedInfo throws at the SessionID line, and the callers'
            // catch blocks handle it.
            OrderDeliveryPropRequest.UserID = userData.UserID;
            OrderDeliveryPropRequest.OrderNO = OrderDeliveryPropReqVO.OrderNO;
            OrderDeliveryPropRequest.SessionID = userData.UserLogoedInfo.SessionID;
            #endregion

            // A null reply passes the cast and is caught by the check below, while a reply of
            // another type throws InvalidCastException back to the callers.
            DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellDeliveryResponseVO.OrderDeliveryPropQueryResponseVO OrderDeliveryPropResonseVO = (DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellDeliveryResponseVO.OrderDeliveryPropQueryResponseVO)DirectsellMemoryData.GetInstance().DirectsellCommunicates["DirectsellDelivery"].GetRepsonseVOByRequestVO(OrderDeliveryPropRequest);

            // An empty list is returned for a null reply, a missing ResultList or a negative
            // RetCode. On a negative RetCode the result is also handed to SetRetMessage, and only
            // a successful reply returns its ResultCollection.
            List<OrderDeliveryPropResultCollectionVO> OrderDeliveryPropResultCollectionVO = new List<OrderDeliveryPropResultCollectionVO>();

            #region 验证返回包
            if (OrderDeliveryPropResonseVO == null || OrderDeliveryPropResonseVO.ResultList == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("挂单交收属性信息查询出错：返回包为空");
            }
            else if (OrderDeliveryPropResonseVO.Result.RetCode < 0)
            {
                DirectsellMemoryData.GetInstance().SetRetMessage(OrderDeliveryPropResonseVO.Result);
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(string.Format("挂单交收属性信息查询出错：{0}({1})", OrderDeliveryPropResonseVO.Result.RetMessage, OrderDeliveryPropResonseVO.Result.RetCode.ToString()));
            }
            else
            {
                OrderDeliveryPropResultCollectionVO = OrderDeliveryPropResonseVO.ResultList.ResultCollection;
            }
            #endregion

            return OrderDeliveryPropResultCollectionVO;

        }

    }

}
