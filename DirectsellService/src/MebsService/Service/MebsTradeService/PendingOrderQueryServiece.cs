/*
 * Queries the pending buy or sell orders of a commodity page by page, either synchronously or on a
 * thread-pool thread. Both public methods are named PendingOrderQuerySync. The overload that takes
 * a WaitCallback queues PendingOrderCallback, which runs the same private PendingOrderQuery as the
 * synchronous overload. PendingOrderQuery copies the paging and snapshot fields into a request and
 * sends it through the "DirectsellTrader" communicator. It returns null on an empty reply or a
 * negative RetCode, so a non-null result always means success.
 */
using System;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using DirectsellService;
using MebsService.VO.MebsTradeVO;
using SYSCommon.VO.CommonVO;
using System.Threading;
using Directsell.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO;
using Directsell.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;
using UtilCommon;
using Directsell.Zenvovel.VO.DirectsellRequestVO.DirectsellTradeRequestVO;

namespace MebsService.Service.MebsTradeService
{
    /// <summary>
    /// 买卖挂盘口余量查询服务（0100 18）
    /// </summary>
    public class PendingOrderQueryServiece
    {
        /// <summary>
        /// 同步查询买订立卖买盘口量查询
        /// </summary>
        /// <param name="orderBuySellQtyQueryConditionVO"></param>
        /// <returns></returns>
        public PendingOrderQueryResponseVO PendingOrderQuerySync(PendingOrderQueryConditionVO orderBuySellQtyQueryConditionVO)
        {
            if (orderBuySellQtyQueryConditionVO == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("同步查询挂单详细出错,参数为空");
                return null;
            }

            try
            {
                // Exceptions from the request, such as a missing communicator key, are logged and
                // turned into null.
                return PendingOrderQuery(orderBuySellQtyQueryConditionVO);
            }
            catch (Exception e)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(string.Format("同步查询挂单详细失败：{0}", e.Message.ToString()));
                return null;
            }
        }

        /// <summary>
        /// 异步查询买订立卖买盘口量查询
        /// </summary>
        /// <param name="orderBuySellQtyQueryConditionVO"></param>
        /// <param name="waitCallback"></param>
        public void PendingOrderQuerySync(PendingOrderQueryConditionVO orderBuySellQtyQueryConditionVO, WaitCallback waitCallback)
        {
            if (orderBuySellQtyQueryConditionVO == null || waitCallback == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("异步查询挂单详细出错,参数为空");
                return;
            }
            // The condition and the callback share one state object because the pool passes a
            // single argument to the worker.
            WaitCallStateVO waitCallState = new WaitCallStateVO();
            waitCallState.CallBack = waitCallback;
            waitCallState.RequestCondition = orderBuySellQtyQueryConditionVO;
            ThreadPool.QueueUserWorkItem(new WaitCallback(PendingOrderCallback), waitCallState);
        }

        private void PendingOrderCallback(object o)
        {
            // Set just before the callback runs so the catch block can tell a query failure from
            // an exception thrown by the callback. Only a query failure makes the catch invoke the
            // callback with null, so a callback that throws is not called a second time.
            bool callbackInvoked = false;
            try
            {
                // If o is not a WaitCallStateVO, as yields null and the next line throws
                // NullReferenceException. The catch then finds failedState null and calls nothing.
                WaitCallStateVO waitCallState = o as WaitCallStateVO;
                PendingOrderQueryConditionVO orderBuySellQtyQueryConditionVO = (PendingOrderQueryConditionVO)waitCallState.RequestCondition;

                PendingOrderQueryResponseVO response = PendingOrderQuery(orderBuySellQtyQueryConditionVO);
                callbackInvoked = true;
                waitCallState.CallBack.Invoke(response);
            }
            catch (Exception e)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(e.Message);
                WaitCallStateVO failedState = o as WaitCallStateVO;
                if (!callbackInvoked && failedState != null && failedState.CallBack != null)
                {
                    try
                    {
                        failedState.CallBack.Invoke(null);
                    }
                    catch (Exception ex)
                    {
                        DirectsellMemoryData.GetInstance().DirectsellLogger.Error(ex.Message);
                    }
                }
            }
        }

        private PendingOrderQueryResponseVO PendingOrderQuery(PendingOrderQueryConditionVO orderBuySellQtyQueryConditionVO)
        {
            PendingOrderQueryRequestVO request = new PendingOrderQueryRequestVO();

            // Fields are copied as given, with no paging defaults applied here, so an unset
            // StartNO, EndNO or SnapshotsTime goes out as null.
            request.EndNO = orderBuySellQtyQueryConditionVO.EndNO;
            request.StartNO = orderBuySellQtyQueryConditionVO.StartNO;
            request.BuySell = orderBuySellQtyQueryConditionVO.BuySell;
            request.CommodityID = orderBuySellQtyQueryConditionVO.CommodityID;
            request.SnapshotsTime = orderBuySellQtyQueryConditionVO.SnapshotsTime;
        
            PendingOrderQueryResponseVO response = (PendingOrderQueryResponseVO)DirectsellMemoryData.GetInstance().DirectsellCommunicates["DirectsellTrader"].GetRepsonseVOByRequestVO(request);

            if (response == null )
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("查询挂单详细失败,返回的信息为空");
                return null;
            }
          
           // An error reply is not returned here. Its message is filled in and logged, and the
           // caller sees only null.
           if (response.Result.RetCode < 0)
            {
                DirectsellMemoryData.GetInstance().SetRetMessage(response.Result);
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(string.Format("查询挂单详细出错：{0}", response.Result.RetMessage.ToString()));
               return null;
            }

            return response;
        }
    }
}
