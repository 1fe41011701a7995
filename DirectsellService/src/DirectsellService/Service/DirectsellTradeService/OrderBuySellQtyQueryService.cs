/*
 * Asks the trading server, through the "DirectsellTrader" communicator, for a reference buy/sell
 * quantity for an order described by commodity, direction, transfer flag and price. The
 * one-argument method runs the query on the calling thread and returns the response or null. The
 * two-argument overload of the same name packs the condition and callback into a WaitCallStateVO
 * and runs the query on a thread-pool thread, passing the result to the callback. Failures are
 * logged and become null, and a successful reply changes no shared state.
 */
namespace DirectsellService.Service.DirectsellTradeService
{
    #region

    using System;
    using System.Threading;

    using CommunicateInterface.Zenvovel.VO.XmlVO;

    using DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellTradeRequestVO;
    using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO;

    using DirectsellService.VO.DirectsellTradeVO;

    using SYSCommon;
    using SYSCommon.VO.CommonVO;

    #endregion

    /// <summary>
    /// 下单参考量查询
    /// </summary>
    public class OrderBuySellQtyQueryService
    {
        #region 业务处理方法

        #region 同步查询下单参考量

        /// <summary>
        /// 同步查询下单参考量
        /// </summary>
        /// <returns></returns>
        public OrderBuySellQtyQueryResponseVO OrderBuySellQtyQuerySync(
            OrderBuySellQtyQueryConditionVO orderBuySellQtyQueryConditionVO)
        {
            // The null check comes before the try block, so a null condition is logged and
            // answered with null without sending anything.
            if (orderBuySellQtyQueryConditionVO == null)
            {
                //异常信息记录到日志中
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("同步查询下单参考量出错,参数为空");
                return null;
            }

            try
            {
                // Exceptions from the query, such as a missing login record or communicator entry,
                // are logged and turned into null.
                return this.OrderBuySellQtyQuery(orderBuySellQtyQueryConditionVO);
            }
            catch (Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(
                    string.Format("同步查询下单参考量失败：{0}", ex.Message.ToString()));

                return null;
            }
        }

        #endregion

        #region 有回调返回的异步查询处理

        /// <summary>
        /// 异步查询下单参考量，有回调返回
        /// </summary>
        /// <param name="orderBuySellQtyQueryConditionVO"></param>
        /// <param name="waitCallback"></param>
        public void OrderBuySellQtyQuerySync(
            OrderBuySellQtyQueryConditionVO orderBuySellQtyQueryConditionVO, WaitCallback waitCallback)
        {
            // Both arguments are required. If either is null, the call is logged and dropped
            // without queuing work or invoking the callback.
            if (orderBuySellQtyQueryConditionVO == null || waitCallback == null)
            {
                //异常信息记录到日志中
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("异步查询下单参考量出错,参数为空");
                return;
            }

            //赋值给回调
            WaitCallStateVO waitCallState = new WaitCallStateVO();
            waitCallState.CallBack = waitCallback;
            // The condition travels as RequestCondition and is cast back in the callback, so the
            // stored object must be an OrderBuySellQtyQueryConditionVO.
            waitCallState.RequestCondition = orderBuySellQtyQueryConditionVO;

            ThreadPool.QueueUserWorkItem(this.OrderBuySellQtyQueryCallback, waitCallState);
        }

        /// <summary>
        /// 下单参考量By异步回调方法
        /// </summary>
        /// <param name="o"></param>
        private void OrderBuySellQtyQueryCallback(object o)
        {
            try
            {
                WaitCallStateVO waitCallState = o as WaitCallStateVO;
                OrderBuySellQtyQueryConditionVO orderBuySellQtyQueryConditionVO =
                    (OrderBuySellQtyQueryConditionVO)waitCallState.RequestCondition;
                // The callback receives the response or null. If the query throws, the catch below
                // logs it and the callback is not called.
                waitCallState.CallBack.Invoke(this.OrderBuySellQtyQuery(orderBuySellQtyQueryConditionVO));
            }
            catch (Exception ex)
            {
                //异常信息记录到日志中
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// 查询下单参考量
        /// </summary>
        /// <returns></returns>
        private OrderBuySellQtyQueryResponseVO OrderBuySellQtyQuery(
            OrderBuySellQtyQueryConditionVO orderBuySellQtyQueryConditionVO)
        {
            //获取当前登录用户信息
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            // Only the logged-in user is checked; unlike the market query, this one does not
            // require in-memory user data.
            if (userInfo == null)
            {
                //异常信息记录到日志中
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("查询下单参考量出错,用户信息为空");
                return null;
            }

            //请求
            OrderBuySellQtyQueryRequestVO request = new OrderBuySellQtyQueryRequestVO();
            request.UserID = userInfo.UserID;
            request.SessionID = userInfo.UserLogoedInfo.SessionID.ToString();
            request.BuySell = orderBuySellQtyQueryConditionVO.BuySell;
            request.OrderTransfer = orderBuySellQtyQueryConditionVO.OrderTransfer;
            request.CommodityID = orderBuySellQtyQueryConditionVO.CommodityID;
            // Only these four fields are copied from the condition into the request; nothing else
            // from it is sent.
            request.Price = orderBuySellQtyQueryConditionVO.Price;

            //返回信息包
            OrderBuySellQtyQueryResponseVO response =
                (OrderBuySellQtyQueryResponseVO)
                DirectsellMemoryData.GetInstance().
                DirectsellCommunicates["DirectsellTrader"].GetRepsonseVOByRequestVO(request);

            // A null reply or a negative RetCode gives null. For a negative code, the Result is
            // first stored with SetRetMessage so the message can be shown elsewhere. Zero and
            // positive codes pass through as success.
            if (response == null)
            {
                //异常信息记录到日志中
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("查询下单参考量失败,返回的信息为空");
                return null;
            }
            else if (response.Result.RetCode < 0)
            {
                //设置错误信息
                DirectsellMemoryData.GetInstance().SetRetMessage(response.Result);

                //异常信息记录到日志中
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(
                    string.Format("查询下单参考量出错：{0}", response.Result.RetMessage.ToString()));

                return null;
            }

            // A successful reply is returned as is, with no caching and no change to shared data.
            return response;
        }

        #endregion
    }
}
