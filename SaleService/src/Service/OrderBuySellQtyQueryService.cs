/*
 * Asks the "SaleTrader" communicator for the reference buy/sell quantity for a commodity, side and
 * price on behalf of the current user, and returns the server's response object as received. Two
 * overloads share one name. The one-argument form runs the query on the calling thread; the
 * two-argument form queues it on the thread pool with a WaitCallStateVO and delivers the result
 * through the callback. Nothing is cached, and each call sends a fresh request.
 */
using System;
using SYSCommon.VO.CommonVO;
using SYSCommon;
using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using System.Threading;
using SaleService.VO;

namespace SaleService.Service
{
    /// <summary>
    /// 下单参考量查询服务
    /// </summary>
    public class OrderBuySellQtyQueryService
    {
        /// <summary>
        /// 同步查询下单参考量
        /// </summary>
        /// <param name="orderBuySellQtyQueryConditionVO"></param>
        /// <returns></returns>
        public OrderBuySellQtyQueryResponseVO OrderBuySellQtyQuerySync(OrderBuySellQtyQueryConditionVO orderBuySellQtyQueryConditionVO)
        {
            // A null condition, or any exception from the query, gives a logged null.
            if (orderBuySellQtyQueryConditionVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("同步查询下单参考量出错,参数为空");
                return null;
            }

            try
            {
                return this.OrderBuySellQtyQuery(orderBuySellQtyQueryConditionVO);
            }
            catch (Exception e)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步查询下单参考量失败：{0}", e.Message.ToString()));
                return null;
            }
        }

        /// <summary>
        /// 异步查询下单参考量
        /// </summary>
        /// <param name="orderBuySellQtyQueryConditionVO">查询条件</param>
        /// <param name="waitCallback">返回函数</param>
        public void OrderBuySellQtyQuerySync(OrderBuySellQtyQueryConditionVO orderBuySellQtyQueryConditionVO, WaitCallback waitCallback)
        {
            // If either argument is null nothing is queued and the callback is never called.
            if (orderBuySellQtyQueryConditionVO == null || waitCallback == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步查询下单参考量出错,参数为空");
                return;
            }
            WaitCallStateVO waitCallStateVO = new WaitCallStateVO();
            waitCallStateVO.CallBack = waitCallback;
            waitCallStateVO.RequestCondition = orderBuySellQtyQueryConditionVO;

            // Returns at once; OrderBuySellQtyQueryCallback runs later on a pool thread.
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.OrderBuySellQtyQueryCallback), waitCallStateVO);
        }

        /// <summary>
        /// 异步查询下单参考量回调函数
        /// </summary>
        /// <param name="o"></param>
        private void OrderBuySellQtyQueryCallback(object o)
        {
            // An exception from the query is logged here; an exception from the callback is
            // raised on a pool thread, not sent to the caller.
            WaitCallStateVO waitCallStateVO = o as WaitCallStateVO;
            // RequestCondition is cast back to the condition type set by the queuing overload.
            OrderBuySellQtyQueryConditionVO orderBuySellQtyQueryConditionVO = (OrderBuySellQtyQueryConditionVO)waitCallStateVO.RequestCondition;
            // The callback receives the response object or null; null covers a missing user, a
            // missing reply, a negative return code and a failed query.
            OrderBuySellQtyQueryResponseVO resBuySellQtyQueryVO = null;
            // Only the query is inside the try, so unlike the holdings workers the callback is
            // still called, with null, after the query throws.
            try
            {
                resBuySellQtyQueryVO = this.OrderBuySellQtyQuery(orderBuySellQtyQueryConditionVO);
            }
            catch (Exception e)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("异步查询下单参考量失败：{0}", e.Message.ToString()));
            }
            waitCallStateVO.CallBack(resBuySellQtyQueryVO);
        }

        /// <summary>
        /// 查询下单参考量
        /// </summary>
        /// <param name="orderBuySellQtyQueryConditionVO"></param>
        /// <returns></returns>
        private OrderBuySellQtyQueryResponseVO OrderBuySellQtyQuery(OrderBuySellQtyQueryConditionVO orderBuySellQtyQueryConditionVO)
        {
            // Only the logged-in user is needed; no user data or cached list is involved.
            UserInfoVO curUserInfo = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();
            if (curUserInfo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("查询下单参考量出错,用户信息为空");
                return null;
            }

            OrderBuySellQtyQueryRequestVO reqBuySellQtyQueryVO = new OrderBuySellQtyQueryRequestVO();
            reqBuySellQtyQueryVO.UserID = curUserInfo.UserID;
            reqBuySellQtyQueryVO.SessionID = curUserInfo.UserLogoedInfo.SessionID.ToString();
            reqBuySellQtyQueryVO.BuySell = orderBuySellQtyQueryConditionVO.BuySell;
            reqBuySellQtyQueryVO.CommodityID = orderBuySellQtyQueryConditionVO.CommodityID;
            reqBuySellQtyQueryVO.Price = orderBuySellQtyQueryConditionVO.Price;

            OrderBuySellQtyQueryResponseVO resBuySellQtyQueryVO = (OrderBuySellQtyQueryResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SaleTrader"].GetRepsonseVOByRequestVO(reqBuySellQtyQueryVO);
            if (resBuySellQtyQueryVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("查询下单参考量失败,返回的信息为空");
                return null;
            }
            // A negative RetCode is handed to SaleMemoryData under "SaleTrader" and logged, and
            // the caller then sees null rather than the failing response.
            if (resBuySellQtyQueryVO.Result.RetCode < 0)
            {
                SaleMemoryData.GetInstance().SetRetMessage("SaleTrader", resBuySellQtyQueryVO.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("查询下单参考量出错：{0}", resBuySellQtyQueryVO.Result.RetMessage.ToString()));
                return null;
            }

            // Any non-negative code returns the whole response, so the caller reads the quantities
            // from it directly.
            return resBuySellQtyQueryVO;
        }
    }
}
