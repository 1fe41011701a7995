/*
 * Sends one or more orders to the trading server and records the accepted ones in the user's
 * in-memory order list. The synchronous and asynchronous entry points both reach Order. Order
 * submits each condition in turn through the "DirectsellTrader" communicator, collects every
 * response in input order, and builds a local order record for each accepted order. Those records
 * are then merged by order number into the list kept under the OrderData key of the user data.
 * Argument errors are thrown to the caller, while errors during submission are logged.
 */
namespace DirectsellService.Service.DirectsellTradeService
{
    using System;
    using System.Collections.Generic;
    using System.Threading;

    using CommunicateInterface.Zenvovel.VO.XmlVO;

    using DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellTradeRequestVO;
    using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO;
    using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;

    using DirectsellService.Enum;
    using DirectsellService.VO;
    using DirectsellService.VO.DirectsellTradeVO;

    using SYSCommon;
    using SYSCommon.VO.CommonVO;

    using UtilCommon;

    /// <summary>
    /// 下单预处理
    /// </summary>
    public class OrderPreService
    {
        #region 业务处理方法

        #region 同步下单处理

        /// <summary>
        /// 同步下单处理
        /// </summary>
        /// <returns></returns>
        public List<OrderResponseVO> OrderBySync(List<OrderConditionVO> orderConditionVO)
        {
            // The null check is outside the try, so this ArgumentException reaches the caller.
            // Exceptions thrown inside Order are logged instead, and an empty list is returned,
            // which looks the same as the result for an empty input list.
            if (orderConditionVO == null)
            {
                throw new ArgumentException("同步下单出错，参数orderConditionVO值为空");
            }

            try
            {
                return this.Order(orderConditionVO);
            }
            catch (Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(ex.Message.ToString());
                return new List<OrderResponseVO>();
            }
        }

        #endregion

        #region 有回调返回的异步下单处理

        /// <summary>
        /// 有回调返回的异步下单处理
        /// </summary>
        /// <param name="orderConditionVO"></param>
        /// <param name="callBack"></param>
        public void OrderByAsync(List<OrderConditionVO> orderConditionVO, WaitCallback callBack)
        {
            // Both checks throw on the calling thread, before any work is queued.
            if (orderConditionVO == null)
            {
                throw new ArgumentException("异步下单出错，参数orderConditionVO值为空");
            }

            if (callBack == null)
            {
                throw new ArgumentException("异步下单出错，参数callBack值为空");
            }

            WaitCallStateVO wait_CallStateVO = new WaitCallStateVO();
            wait_CallStateVO.CallBack = callBack;
            wait_CallStateVO.RequestCondition = orderConditionVO;
            // The list is passed by reference, so changes the caller makes to it before the worker
            // runs are seen by the worker.
            ThreadPool.QueueUserWorkItem(this.OrderState, wait_CallStateVO);
        }

        #endregion

        private void OrderState(object o)
        {
            // The state queued by OrderByAsync is a new, non-null object, so this guard does not
            // trigger on that path.
            if (o == null)
            {
                throw new ArgumentException("异步下单出错，参数为空");
            }

            try
            {
                WaitCallStateVO waitCallState = (WaitCallStateVO)o;
                List<OrderConditionVO> orderConditionVO = (List<OrderConditionVO>)waitCallState.RequestCondition;
                List<OrderResponseVO> responseVO = this.Order(orderConditionVO);
                // The callback gets the full response list, including null and failed entries. If
                // Order throws, the exception is logged and the callback is not invoked.
                waitCallState.CallBack.Invoke(responseVO);
            }
            catch (Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(ex.Message.ToString());
            }
        }

        /// <summary>
        /// 下单处理
        /// </summary>
        /// <param name="orderConditionVO"></param>
        /// <returns></returns>
        private List<OrderResponseVO> Order(List<OrderConditionVO> orderConditionVO)
        {
            //获取当前登录用户信息
            UserInfoVO userInfoVO = CommonMemoryData.GetInstance().GetCurUserInfo();
            // Unlike the query services, this throws. OrderBySync turns the exception into an
            // empty list, and OrderState turns it into a log entry.
            if (userInfoVO == null)
            {
                throw new Exception("下单出错，用户信息为空");
            }

            List<OrderResponseVO> orderResponseVO = new List<OrderResponseVO>();
            // One request object is reused for every order. UserID and SessionID are set once, and
            // the order fields below are overwritten on each pass before sending.
            OrderRequestVO orderRequestVO = new OrderRequestVO();
            orderRequestVO.UserID = userInfoVO.UserID;
            orderRequestVO.SessionID = userInfoVO.UserLogoedInfo.SessionID;
            List<OrderResultCollectionVO> rlts = new List<OrderResultCollectionVO>();
            // Orders are sent one after another, and a failed order does not stop the loop.
            // Example: with three conditions where the second is rejected, three responses come
            // back and only the first and third are recorded locally.
            foreach (OrderConditionVO rlt in orderConditionVO)
            {
                //编辑请求
                orderRequestVO.BuySell = rlt.BuySell;
                orderRequestVO.BillOrderType = rlt.BillOrderType;
                orderRequestVO.OrderTransfer = rlt.OrderTransfer;
                orderRequestVO.TimeTransferMode = rlt.TimeTransferMode;
                orderRequestVO.TranseferHoldID = rlt.TransferHoldNO;
                orderRequestVO.TransferMode = rlt.TransferMode;
                orderRequestVO.TransferPrice = rlt.TransferPrice;
                orderRequestVO.CommodityID = rlt.CommodityID;
                orderRequestVO.OrderPrice = rlt.Price;
                orderRequestVO.OrderQuantity = rlt.Quantity;
                orderRequestVO.TimeConsuming = rlt.TimeConsuming;
                orderRequestVO.PendingNO = rlt.PendingNO;
                orderRequestVO.OrderType = rlt.OrderType;

                //获取响应
                OrderResponseVO response =
                    (OrderResponseVO)
                    DirectsellMemoryData.GetInstance().
                    DirectsellCommunicates["DirectsellTrader"].GetRepsonseVOByRequestVO(orderRequestVO);
                // A failed order is only logged here; a negative RetCode also stores its Result
                // through SetRetMessage.
                if (response == null)
                {
                    DirectsellMemoryData.GetInstance().DirectsellLogger.Error("下单出错，返回包为空");
                }
                else if (response.Result.RetCode < 0)
                {
                    DirectsellMemoryData.GetInstance().SetRetMessage(response.Result);
                    DirectsellMemoryData.GetInstance().DirectsellLogger.Error(
                        string.Format("下单出错:{0}", response.Result.RetMessage.ToString()));
                }
                else
                {
                    // The local record combines the submitted condition with the order number and
                    // time returned by the server. BalanceQty starts at the full quantity, Status
                    // is set to 1 and WithdrawTime is empty.
                    OrderResultCollectionVO rlt1 = new OrderResultCollectionVO();

                    rlt1.BalanceQty = rlt.Quantity;
                    rlt1.BillOrderType = rlt.BillOrderType;
                    rlt1.BuySell = rlt.BuySell;
                    rlt1.OrderTransfer = rlt.OrderTransfer;
                    rlt1.TransferMode = rlt.TransferMode;
                    rlt1.TimeTransferFlag = rlt.TimeTransferMode;
                    rlt1.TransferHoldID = rlt.TransferHoldNO;
                    rlt1.TransferPrice = rlt.TransferPrice;
                    rlt1.CommodityID = rlt.CommodityID;
                    // The server's order number string becomes the long key that the merge in
                    // HandleOrderInfo matches on.
                    rlt1.OrderNo = ConvertType.StrToLong(response.Result.OrderNO);
                    rlt1.OrderPrice = rlt.Price;
                    rlt1.OrderQuantity = rlt.Quantity;
                    rlt1.OrderTime = response.Result.OrderTime;
                    rlt1.Status = 1;
                    rlt1.WithdrawTime = string.Empty;
                    rlts.Add(rlt1);
                }

                // Every response, including null and failed ones, is added, so the result has one
                // entry per condition in the same order.
                orderResponseVO.Add(response);
            }

            UserDataVO userDataVO = DirectsellMemoryData.GetInstance().GetUserDataInfo();
            // This check runs after the loop, so by this point every order has already been
            // submitted to the server.
            if (userDataVO == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("挂单查询出错，内存中没有用户数据");
                // If user data is missing the local order list is not updated, but the responses
                // of the orders already sent are still returned.
                return orderResponseVO;
            }

            // The merged list returned here is not used; the call matters only for its effect on
            // the stored OrderData list.
            this.HandleOrderInfo(userDataVO, rlts);

            return orderResponseVO;
        }

        /// <summary>
        /// 处理挂单信息
        /// </summary>
        /// <param name="repOrderInfoList"></param>
        /// <returns></returns>
        private List<OrderResultCollectionVO> HandleOrderInfo(
            UserDataVO userData, List<OrderResultCollectionVO> repOrderInfoList)
        {
            List<OrderResultCollectionVO> orderInfoList = new List<OrderResultCollectionVO>();
            // The OrderData entry is created on demand, so the cast below always finds a list.
            if (!userData.HtDataInfo.ContainsKey(EUserDataName.OrderData.ToString()))
            {
                userData.HtDataInfo.Add(EUserDataName.OrderData.ToString(), new List<OrderResultCollectionVO>());
            }

            // The list found under this key is locked during the merge, as OrderQueryService also
            // locks the list it finds under the same key.
            orderInfoList = (List<OrderResultCollectionVO>)userData.HtDataInfo[EUserDataName.OrderData.ToString()];

            //回来的数据添加到本地数据中
            if (orderInfoList.Count > 0)
            {
                //回来的数据不为零，更新数组
                lock (orderInfoList)
                {
                    // Each new record either replaces the local record with the same OrderNo or is
                    // appended, and is then removed from the incoming list, which ends up empty.
                    // Example: local orders [1, 2] and new records [2, 3] leave the local list as
                    // [1, new 2, 3].
                    while (repOrderInfoList.Count > 0)
                    {
                        OrderResultCollectionVO repOrder = repOrderInfoList[0];
                        bool isExistOrder = false;
                        for (int i = 0; i < orderInfoList.Count; i++)
                        {
                            if (repOrder.OrderNo == orderInfoList[i].OrderNo)
                            {
                                orderInfoList[i] = repOrder;
                                isExistOrder = true;
                                break;
                            }
                        }

                        //回来的数据的挂单是否存在在本地数组里，不存在则添加到数组中
                        if (!isExistOrder)
                        {
                            orderInfoList.Add(repOrder);
                        }

                        repOrderInfoList.RemoveAt(0);
                    }
                }
            }
            else
            {
                //本地数据为空，回来的数据不为空，则写入本地数据
                if (repOrderInfoList.Count > 0)
                {
                    // With an empty local list, the incoming list object itself is stored under
                    // the key, without copying and without a lock.
                    orderInfoList = repOrderInfoList;
                }
                else
                {
                    // When both lists are empty, nothing is written back and null is returned.
                    return null;
                }
            }

            // Writing back matters when the incoming list has replaced the local one; after a
            // merge it stores the same object again.
            userData.HtDataInfo[EUserDataName.OrderData.ToString()] = orderInfoList;

            return orderInfoList;
        }
        #endregion
    }
}
