/*
 * Asks the "SaleTrader" communicator how many units of a commodity can be consigned at a given
 * price, either synchronously or through a thread-pool callback. The caller passes a
 * ConsignmentQueryRequestVO, but only its CommodityID and ConsignmentPrice are used.
 * ConsignmentQuery builds a fresh request that adds the current user's ID and session. A missing
 * user, a null reply or a negative RetCode yields null. The sync method also returns null on a
 * null argument or an exception. Once work is queued, the async worker calls the callback in every
 * case, passing either the response or null.
 */
using System;
using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO;
using SYSCommon.VO.CommonVO;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using System.Threading;

namespace SaleService.Service.SaleTradeService
{
    public class ConsignmentQueryService
    {
        /// <summary>
        /// 查询卖出代销商品数量
        /// </summary>
        /// <param name="orderBuySellQtyQueryConditionVO"></param>
        /// <returns></returns>
        public ConsignmentQueryResponseVO ConsignmentQuerySync(ConsignmentQueryRequestVO orderBuySellQtyQueryConditionVO)
        {
            // A null condition is logged and returns null before any user or network access.
            if (orderBuySellQtyQueryConditionVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("同步查询可代销数量出错,参数为空");
                return null;
            }

            try
            {
                return ConsignmentQuery(orderBuySellQtyQueryConditionVO);
            }
            catch (Exception ex)
            {
                // The exception message is logged with a prefix, and null is returned just as for
                // a failed reply.
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步查询可代销数量失败：{0}", ex.Message.ToString()));
                return null;
            }
        }

        /// <summary>
        /// 查询可代销商品数量
        /// </summary>
        /// <param name="orderBuySellQtyQueryConditionVO"></param>
        /// <param name="waitCallback"></param>
        public void ConsignmentQueryASync(ConsignmentQueryRequestVO orderBuySellQtyQueryConditionVO, WaitCallback waitCallback)
        {
            // One combined check covers both arguments with the same log message. Neither case
            // queues work, so the callback is not invoked.
            if (orderBuySellQtyQueryConditionVO == null || waitCallback == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步查询可代销数量出错,参数为空");
                return;
            }

            // The caller's request object rides in RequestCondition; the worker casts it back to
            // ConsignmentQueryRequestVO.
            WaitCallStateVO waitCallbackStateVO = new WaitCallStateVO();
            waitCallbackStateVO.CallBack = waitCallback;
            waitCallbackStateVO.RequestCondition = orderBuySellQtyQueryConditionVO;
            // The method group converts implicitly to WaitCallback, which is equivalent to the
            // explicit new WaitCallback used elsewhere.
            ThreadPool.QueueUserWorkItem(ConsignmentQueryCallback, waitCallbackStateVO);
        }

        /// <summary>
        /// An exception from the query is logged on this pool thread, and the callback is then
        /// called with null.
        /// </summary>
        private void ConsignmentQueryCallback(object o)
        {
            // There is no null check on o here; the only caller in this class always queues a
            // non-null WaitCallStateVO.
            WaitCallStateVO waitCallbackStateVO = o as WaitCallStateVO;
            ConsignmentQueryRequestVO orderBuySellQtyQueryConditionVO = (ConsignmentQueryRequestVO)waitCallbackStateVO.RequestCondition;
            // Starts as null, so an exception inside the try leaves null for the callback.
            ConsignmentQueryResponseVO consignmentQueryResponseVO = null;
            try
            {
                consignmentQueryResponseVO = ConsignmentQuery(orderBuySellQtyQueryConditionVO);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("异步查询可代销数量失败：{0}", ex.Message.ToString()));
            }
            // This call is outside the try, so the callback runs after both success and a logged
            // failure. An exception thrown by the callback itself is not caught here.
            waitCallbackStateVO.CallBack(consignmentQueryResponseVO);
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="orderBuySellQtyQueryConditionVO"></param>
        /// <returns></returns>
        private ConsignmentQueryResponseVO ConsignmentQuery(ConsignmentQueryRequestVO orderBuySellQtyQueryConditionVO)
        {
            // The current user is required; without one the method returns null and the caller's
            // object is never read.
            SYSCommon.VO.CommonVO.UserInfoVO userInfoVO = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfoVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("查询可代销数量出错,用户信息为空");
                return null;
            }


            // A new request is built instead of forwarding the caller's object, so user identity
            // always comes from the logged-in session. Only two of the caller's fields are carried
            // over.
            ConsignmentQueryRequestVO consignmentQueryRequestVO = new ConsignmentQueryRequestVO();
            consignmentQueryRequestVO.UserID = userInfoVO.UserID;
            consignmentQueryRequestVO.SessionID = userInfoVO.UserLogoedInfo.SessionID;
            consignmentQueryRequestVO.CommodityID = orderBuySellQtyQueryConditionVO.CommodityID;
            consignmentQueryRequestVO.ConsignmentPrice = orderBuySellQtyQueryConditionVO.ConsignmentPrice;
            ConsignmentQueryResponseVO consignmentQueryResponseVO = (ConsignmentQueryResponseVO)SaleMemoryData.
                GetInstance().SaleCommunicates["SaleTrader"].
                GetRepsonseVOByRequestVO(consignmentQueryRequestVO);
            // A null reply is logged and mapped to null.
            if (consignmentQueryResponseVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("查询可代销数量失败,返回的信息为空");
                return null;
            }
            // On a negative RetCode the Result is stored on SaleMemoryData under "SaleTrader".
            // Only RetMessage is logged, not the code, and null is returned.
            if (consignmentQueryResponseVO.Result.RetCode < 0)
            {
                SaleMemoryData.GetInstance().SetRetMessage("SaleTrader", consignmentQueryResponseVO.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("查询可代销数量出错：{0}", consignmentQueryResponseVO.Result.RetMessage.ToString()));
                return null;
            }

            // Only a non-null reply with RetCode >= 0 reaches the caller.
            return consignmentQueryResponseVO;
        }
    }
}
