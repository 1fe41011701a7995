/*
 * Fetches the logged-in user's delivery orders with no filter, blocking or through a thread-pool
 * callback. Both paths call QueryDeliveryOrderInfo. Its request carries only the current user's ID
 * and session and goes to the "DirectsellDelivery" communicator, and it returns the reply's result
 * collection, or an empty list on failure. Because there is no condition, the async
 * WaitCallStateVO carries only the callback.
 */
using System;
using System.Collections.Generic;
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
    public class DeliveryOrderQueryService
    {
        /// <summary>
        /// 交收挂单信息同步查询
        /// </summary>
        /// <returns>同步交收挂单查询响应结果</returns>
        public List<DeliveryOrderQueryResultCollectionVO> QueryDeliveryOrderBySync()
        {
            // With no argument to validate, the sync call always enters the try; any exception is
            // logged by message and becomes an empty list.
            try
            {
                return QueryDeliveryOrderInfo();
            }
            catch (Exception e)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(e.Message.ToString());
                return new List<DeliveryOrderQueryResultCollectionVO>();
            }
        }

        /// <summary>
        /// 交收挂单信息异步查询
        /// </summary>
        /// <param name="callback">异步线程回调函数</param>
        public void QueryDeliveryOrderByAsync(WaitCallback callback)
        {
            // A null callback means nothing is queued, since there would be no way to deliver the
            // result.
            if (callback == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("交收挂单信息异步查询出错，参数callback值为null");
                return;
            }

            // RequestCondition is left unset because the worker never reads it.
            WaitCallStateVO waitCallStateVO = new WaitCallStateVO();
            waitCallStateVO.CallBack = callback;
            ThreadPool.QueueUserWorkItem(new WaitCallback(QueryDeliveryOrderInfoState), waitCallStateVO);
        }

        private void QueryDeliveryOrderInfoState(object o)
        {
            // Guards against a missing state, though QueryDeliveryOrderByAsync always passes one.
            if (o == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("交收挂单信息异步查询出错，参数o值为null");
                return;
            }
            try
            {
                WaitCallStateVO state = (WaitCallStateVO)o;
                List<DeliveryOrderQueryResultCollectionVO> result = QueryDeliveryOrderInfo();
                // The callback receives the list on the pool thread; an exception from the query
                // or from the callback itself is caught below and only logged.
                state.CallBack(result);
            }
            catch (Exception e)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(e.Message.ToString());
            }
        }

        /// <summary>
        /// Returns an empty list for a missing user, a missing reply or ResultList, or a negative
        /// RetCode, and otherwise the reply's ResultCollection.
        /// </summary>
        private List<DeliveryOrderQueryResultCollectionVO> QueryDeliveryOrderInfo()
        {
            //获取当前用户信息
            UserInfoVO curUserVO = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (curUserVO == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("交收挂单信息查询出错，用户信息为空");
                return new List<DeliveryOrderQueryResultCollectionVO>();
            }

            //查询请求包
            DeliveryOrderQueryRequestVO deliveryOrderQueryRequestVO = new DeliveryOrderQueryRequestVO();
            // Only user and session are sent, so the results depend solely on who is logged in
            // when this runs, not on any caller input.
            deliveryOrderQueryRequestVO.UserID = curUserVO.UserID;
            deliveryOrderQueryRequestVO.SessionID = curUserVO.UserLogoedInfo.SessionID;
            DeliveryOrderQueryResponseVO deliveryOrderQueryResponseVO =
                (DeliveryOrderQueryResponseVO)DirectsellMemoryData.GetInstance().DirectsellCommunicates["DirectsellDelivery"].GetRepsonseVOByRequestVO(deliveryOrderQueryRequestVO);
            //返回结果集
            List<DeliveryOrderQueryResultCollectionVO> deliveryOrderQueryResultCollectionVOList = new List<DeliveryOrderQueryResultCollectionVO>();
            // A missing reply is logged without a code and yields the empty list above.
            if (deliveryOrderQueryResponseVO == null || deliveryOrderQueryResponseVO.ResultList == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("交收挂单信息查询出错：返回包为空");
                return deliveryOrderQueryResultCollectionVOList;
            }
            else if (deliveryOrderQueryResponseVO.Result.RetCode < 0)
            {
                DirectsellMemoryData.GetInstance().SetRetMessage(deliveryOrderQueryResponseVO.Result);
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(
                    string.Format("交收挂单信息查询出错：{0}({1})", deliveryOrderQueryResponseVO.Result.RetMessage, deliveryOrderQueryResponseVO.Result.RetCode.ToString()));
                return deliveryOrderQueryResultCollectionVOList;
            }

            // Success replaces the empty list with the reply's own collection.
            deliveryOrderQueryResultCollectionVOList = deliveryOrderQueryResponseVO.ResultList.ResultCollection;
            return deliveryOrderQueryResultCollectionVOList;
        }
    }
}
