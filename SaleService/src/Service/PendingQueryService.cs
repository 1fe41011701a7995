/*
 * Fetches pending-order details from the "SaleTrader" communicator, either on the calling thread
 * or on a thread-pool thread that reports through a callback. Both public entry points log and
 * return early on null arguments, then go through QueryPending. QueryPending copies the caller's
 * condition into a protocol request, sends it, and returns the response only when it is non-null
 * and its RetCode is not negative. On any other outcome the caller gets null: the sync method
 * returns it, and the pool worker passes it to the callback. The logger, communicators and last
 * return message all live on the shared SaleMemoryData singleton.
 */
using System;
using System.Threading;
using SYSCommon.VO.CommonVO;

namespace SaleService.Service
{
    public class PendingQueryService
    {
        /// <summary>
        /// Returns null for a null condition, a failed query and a caught exception alike; only the
        /// log tells these cases apart.
        /// </summary>
        public SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO.PendingQueryResponseVO QueryPendingBySync(SaleService.VO.SaleTradeVO.PendingQueryConditionVO pendingQueryConditionVO)
        {
            if (pendingQueryConditionVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("同步查询挂单详细信息，参数pendingQueryConditionVO值为null");
                return null;
            }

            try
            {
                return QueryPending(pendingQueryConditionVO);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
                return null;
            }
        }


        /// <summary>
        /// When either argument is null the method logs and returns without queuing work, so the
        /// callback is never invoked in that case.
        /// </summary>
        public void QueryPendingByAsync(SaleService.VO.SaleTradeVO.PendingQueryConditionVO pendingQueryConditionVO, WaitCallback callback)
        {
            if (pendingQueryConditionVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("挂单详细信息异步查询出错，参数pendingQueryConditionVO值为null");
                return;
            }
            if (callback == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("挂单详细信息异步查询出错，参数callback值为null");
                return;
            }

            // The condition and the callback travel together in one WaitCallStateVO, because the
            // pool thread receives only a single state object.
            WaitCallStateVO waitCallbackStateVO = new WaitCallStateVO();
            waitCallbackStateVO.RequestCondition = pendingQueryConditionVO;
            waitCallbackStateVO.CallBack = callback;
            ThreadPool.QueueUserWorkItem(new WaitCallback(QueryPendingState), waitCallbackStateVO);
        }

        /// <summary>
        /// Runs on a pool thread. Once the state is cast, the callback receives the response, or
        /// null when QueryPending returns null or throws.
        /// </summary>
        private void QueryPendingState(object o)
        {
            if (o == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("挂单详细信息异步查询出错，参数o值为null");
                return;
            }
            WaitCallStateVO waitCallbackStateVO = (WaitCallStateVO)o;

            try
            {
                SaleService.VO.SaleTradeVO.PendingQueryConditionVO pendingQueryConditionVO
                    = (SaleService.VO.SaleTradeVO.PendingQueryConditionVO)waitCallbackStateVO.RequestCondition;
                SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO.PendingQueryResponseVO pendingQueryResponseVO = QueryPending(pendingQueryConditionVO);

                waitCallbackStateVO.CallBack(pendingQueryResponseVO);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
                waitCallbackStateVO.CallBack(null);
            }
        }

        /// <summary>
        /// Expects a non-null condition; both public callers check for null before reaching here.
        /// </summary>
        private SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO.PendingQueryResponseVO QueryPending(SaleService.VO.SaleTradeVO.PendingQueryConditionVO pendingQueryConditionVO)
        {
            SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO.PendingOrderQueryRequestVO pendingOrderQueryRequestVO = new SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO.PendingOrderQueryRequestVO();
            // Five fields are copied unchanged and without validation: commodity, buy/sell side,
            // the StartNO..EndNO range and the snapshot time.
            pendingOrderQueryRequestVO.CommodityID = pendingQueryConditionVO.CommodityID;
            pendingOrderQueryRequestVO.BuySell = pendingQueryConditionVO.BuySell;
            pendingOrderQueryRequestVO.StartNO = pendingQueryConditionVO.StartNO;
            pendingOrderQueryRequestVO.EndNO = pendingQueryConditionVO.EndNO;
            pendingOrderQueryRequestVO.SnapshotsTime = pendingQueryConditionVO.SnapshotsTime;

            // The cast assumes the "SaleTrader" communicator answers this request type with a
            // PendingQueryResponseVO.
            SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO.PendingQueryResponseVO pendingQueryResponseVO =
                (SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO.PendingQueryResponseVO)
                SaleMemoryData.GetInstance().SaleCommunicates["SaleTrader"].GetRepsonseVOByRequestVO(pendingOrderQueryRequestVO);

            if (pendingQueryResponseVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("挂单详细信息查询出错：返回包为空");
                return null;
            }

            // A negative RetCode marks a server-side failure. The Result is stored on
            // SaleMemoryData under "SaleTrader" before logging, and null is returned. Zero and
            // positive codes pass.
            if (pendingQueryResponseVO.Result.RetCode < 0)
            {
                SaleMemoryData.GetInstance().SetRetMessage("SaleTrader", pendingQueryResponseVO.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("挂单详细信息查询错误：{0}({1})",
                    pendingQueryResponseVO.Result.RetMessage,
                    pendingQueryResponseVO.Result.RetCode.ToString()));
                return null;
            }

            // Reaching here means a non-null response with RetCode >= 0: a RetCode of 0 returns
            // the response, while -1 would already have returned null above.
            return pendingQueryResponseVO;
        }
    }
}
