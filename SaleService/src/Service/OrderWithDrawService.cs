/*
 * Cancels an order, identified by its order number, through the "SaleTrader" channel. It can run
 * on the caller's thread or on a thread-pool thread that passes the reply to a caller-supplied
 * callback. Both entry points check their inputs and then call OrderWithDraw, which builds the
 * request from the current user's ID and session. The synchronous path logs any exception and
 * returns null. The asynchronous path logs the exception, and the callback is not called.
 */
using System;
using System.Threading;
using SYSCommon;
using SYSCommon.VO.CommonVO;
using SaleService.VO;
using SaleProtocol;
using SaleProtocol.Zenvovel.VO;
using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO;
namespace SaleService.Service
{
    public class OrderWithDrawService
    {
        /// <summary>
        /// Returns null for a null condition, a missing user, an empty reply or any exception. A
        /// reply with a negative RetCode is still returned, so callers must check Result.RetCode
        /// themselves.
        /// </summary>
        public OrderWithDrawResponseVO OrderWithDrawBySync(OrderWithDrawConditionVO orderWithDrawCondition)
        {
            if (orderWithDrawCondition == null)
            {                
                SaleMemoryData.GetInstance().SaleLogger.Error("同步撤单出错，参数值orderWithDrawCondition为空");
                return null;
            }
            try
            {
                return OrderWithDraw(orderWithDrawCondition);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
                return null;
            }
        }
        /// <summary>
        /// Both arguments are checked on the caller's thread, so a null one is only logged and
        /// nothing is queued. Otherwise the callback later receives the reply, or null, on a pool
        /// thread.
        /// </summary>
        public void OrderWithDrawByAsync(OrderWithDrawConditionVO orderWithDrawCondition, WaitCallback callback)
        {
            if (orderWithDrawCondition == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步撤单出错，参数orderWithDrawCondition值为空");
                return;
            }
            if (callback == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步撤单出错，参数callback值为空");
                return;
            }
            // The condition and the callback travel in one state object, because QueueUserWorkItem
            // passes a single argument to OrderWithDrawState.
            WaitCallStateVO callState = new WaitCallStateVO();
            callState.CallBack = callback;
            callState.RequestCondition = orderWithDrawCondition;
            ThreadPool.QueueUserWorkItem(new WaitCallback(OrderWithDrawState), callState);
        }
        private void OrderWithDrawState(object o)
        {
            try
            {
                // The casts expect the state built by OrderWithDrawByAsync. If anything here
                // throws, the exception is logged and the callback is never called.
                WaitCallStateVO callState = (WaitCallStateVO)o;
                OrderWithDrawConditionVO itemOrderWithDrawCondition = (OrderWithDrawConditionVO)callState.RequestCondition;
                OrderWithDrawResponseVO responeseVO = OrderWithDraw(itemOrderWithDrawCondition);
                callState.CallBack(responeseVO);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());               
            }
        }
        private OrderWithDrawResponseVO OrderWithDraw(OrderWithDrawConditionVO orderWithDrawCondition)
        {
            // The user ID and session ID are taken from the logged-in user held in
            // CommonMemoryData. With no current user, no request is sent.
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("撤单查询出错，用户信息为空");
                return null;
            }
            OrderWithDrawRequestVO requestVO = new OrderWithDrawRequestVO();
            requestVO.UserID = userInfo.UserID;
            requestVO.SessionID = userInfo.UserLogoedInfo.SessionID;
            requestVO.OrderNo = orderWithDrawCondition.OrderNo;
            OrderWithDrawResponseVO responeseVO = (OrderWithDrawResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SaleTrader"].GetRepsonseVOByRequestVO(requestVO);
            if (responeseVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("撤单出错，返回包为空");
                return null;
            }
            // A negative RetCode marks a rejected cancellation. The result is stored through
            // SetRetMessage under the channel name, and the reply is still returned rather than
            // null.
            if (responeseVO.Result.RetCode < 0)
            {
                SaleMemoryData.GetInstance().SetRetMessage("SaleTrader", responeseVO.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("撤单失败:{0}", responeseVO.Result.RetMessage.ToString()));
                return responeseVO;
            }
            return responeseVO;
        }
    }
}
