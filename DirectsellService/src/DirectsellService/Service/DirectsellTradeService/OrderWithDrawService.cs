/*
 * Withdraws an existing order on the trading server by its order number. OrderWithDrawBySync calls
 * OrderWithDraw directly. OrderWithDrawByAsync queues OrderWithDrawState on the thread pool with a
 * WaitCallStateVO that holds the condition and the callback. OrderWithDraw sends the current
 * login's UserID and SessionID with the condition's OrderNo over the "DirectsellTrader"
 * communicator and returns the reply; unlike placing an order, it changes no in-memory order list.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellTradeRequestVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO;
using DirectsellService.VO;
using DirectsellService.VO.DirectsellTradeVO;
using SYSCommon.VO.CommonVO;
using System;
using System.Threading;

namespace DirectsellService.Service.DirectsellTradeService
{
    public class OrderWithDrawService
    {
        /// <summary>
        /// 同步撤单
        /// </summary>
        /// <param name="orderWithDrawCondition">撤单请求VO</param>
        /// <returns>OrderWithDrawResponseVO撤单应答VO</returns>
        public OrderWithDrawResponseVO OrderWithDrawBySync(OrderWithDrawConditionVO orderWithDrawCondition)
        {
            // A null condition is logged and gives null, and no request is sent.
            if (orderWithDrawCondition == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("同步撤单出错，参数值orderWithDrawCondition为空");
                return null;
            }
            try
            {
                // Any exception from OrderWithDraw, such as a failed reply cast or a null
                // RetMessage, is logged by its message and turned into a null return.
                return OrderWithDraw(orderWithDrawCondition);
            }
            catch (Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(ex.Message.ToString());
                return null;
            }
        }
        /// <summary>
        /// 异步委托撤单
        /// </summary>
        /// <param name="orderWithDrawCondition">撤单请求VO</param>
        /// <param name="callback">回调函数</param>
        public void OrderWithDrawByAsync(OrderWithDrawConditionVO orderWithDrawCondition, WaitCallback callback)
        {
            if (orderWithDrawCondition == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("异步撤单出错，参数orderWithDrawCondition值为空");
                return;
            }
            // Both arguments are checked before queuing; on either failure nothing runs and the
            // callback is never called.
            if (callback == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("异步撤单出错，参数callback值为空");
                return;
            }
            // QueueUserWorkItem passes one object, so the condition and callback are packed
            // together here and unpacked in OrderWithDrawState.
            WaitCallStateVO waitCallStateVO = new WaitCallStateVO();
            waitCallStateVO.CallBack = callback;
            waitCallStateVO.RequestCondition = orderWithDrawCondition;
            ThreadPool.QueueUserWorkItem(OrderWithDrawState, waitCallStateVO);
        }

        /// <summary>
        /// 异步委托撤单
        /// </summary>
        /// <param name="o">WaitCallStateVO</param>
        private void OrderWithDrawState(object o)
        {
            // On the pool thread, an exception anywhere, including inside the callback, is only
            // logged, and in that case the callback is not called with any result.
            try
            {
                WaitCallStateVO waitCallStateVO = o as WaitCallStateVO;
                // A state object of another type gives a null condition; OrderWithDraw then throws
                // when it reads OrderNo, unless it already returned null for a missing user.
                OrderWithDrawConditionVO orderWithDrawConditionVO = waitCallStateVO.RequestCondition as OrderWithDrawConditionVO;
                OrderWithDrawResponseVO orderWithDrawResponseVO = OrderWithDraw(orderWithDrawConditionVO);
                waitCallStateVO.CallBack(orderWithDrawResponseVO);
            }
            catch (Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(ex.Message.ToString());
            }
        }

        /// <summary>
        /// 撤单
        /// </summary>
        /// <param name="orderWithDrawCondition">撤单请求VO</param>
        /// <returns>OrderWithDrawResponseVO撤单应答VO</returns>
        private OrderWithDrawResponseVO OrderWithDraw(OrderWithDrawConditionVO orderWithDrawCondition)
        {
            //封装request包
            UserInfoVO userinfo = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userinfo == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("撤单查询出错，用户信息为空");
                return null;
            }
            OrderWithDrawRequestVO orderWithDrawRequestVO = new OrderWithDrawRequestVO();
            //获取当前用户otc系统内用户编号
            orderWithDrawRequestVO.UserID = userinfo.UserID;
            //从CommonMemoryData获取登陆用户sessinID
            orderWithDrawRequestVO.SessionID = userinfo.UserLogoedInfo.SessionID;
            orderWithDrawRequestVO.OrderNo = orderWithDrawCondition.OrderNo;
            //发包收包
            OrderWithDrawResponseVO re = (OrderWithDrawResponseVO)DirectsellMemoryData.GetInstance().DirectsellCommunicates["DirectsellTrader"].GetRepsonseVOByRequestVO(orderWithDrawRequestVO);
            // A rejected withdrawal is logged and passed to SetRetMessage, but the response is
            // still returned; only a missing user gives null before anything is sent.
            if (re ==null||re.Result == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("撤单出错，返回包为空");
            }
            else if (re.Result.RetCode < 0)
            {
                DirectsellMemoryData.GetInstance().SetRetMessage(re.Result);
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(string.Format("撤单失败:{0}", re.Result.RetMessage.ToString()));
            }
            return re;
        }
    }
}
