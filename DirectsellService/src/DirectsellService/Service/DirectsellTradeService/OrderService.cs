/*
 * Places an order with the trading server and, when the server accepts it, adds the new pending
 * order to the session's in-memory order list. OrderBySync and OrderByAsync both lead into Order.
 * The sync path returns its response directly, while the async path packs the condition and
 * callback into a WaitCallStateVO and runs Order on a thread pool thread. Order reads the
 * logged-in user from CommonMemoryData, builds an OrderRequestVO and sends it over the
 * "DirectsellTrader" communicator. On a non-negative RetCode it builds one
 * OrderResultCollectionVO, which HandleOrderInfo merges by OrderNo into the list stored under the
 * OrderData key of the user data.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellTradeRequestVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;
using DirectsellService.VO;
using DirectsellService.VO.DirectsellTradeVO;
using SYSCommon.VO.CommonVO;
using System;
using System.Collections.Generic;
using System.Threading;
using UtilCommon;

namespace DirectsellService.Service.DirectsellTradeService
{
    public class OrderService
    {
        /// <summary>
        /// 同步下单
        /// </summary>
        /// <param name="orderConditionVO">下单请求VO</param>
        /// <returns>OrderResponseVO下单应答VO</returns>
        public OrderResponseVO OrderBySync(OrderConditionVO orderConditionVO)
        {
            // A null condition is logged and gives null without contacting the server, the same
            // result the caller sees for a missing user or a thrown exception.
            if (orderConditionVO == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("同步下单出错，参数orderConditionVO值为空");
                return null;
            }
            // Any exception from Order, such as a failed cast of the reply or a null field in it,
            // is logged by its message only and turned into a null return, so a caller cannot tell
            // a thrown error from a missing user.
            try
            {
                return Order(orderConditionVO);
            }
            catch (Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(ex.Message.ToString());
                return null;
            }
        }
        /// <summary>
        ///异步下单
        /// </summary>
        /// <param name="orderConditionVO">下单请求VO</param>
        /// <param name="callBack">回调函数</param>
        public void OrderByAsync(OrderConditionVO orderConditionVO, WaitCallback callBack)
        {
            if (orderConditionVO == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("异步下单出错，参数orderConditionVO值为空");
                return;
            }
            // Both arguments are checked before anything is queued; if either check fails, no work
            // item is created and the callback is never called.
            if (callBack == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("异步下单出错，参数callBack值为空");
                return;
            }
            // QueueUserWorkItem passes a single object to the work item, so the condition and
            // callback travel together in this state object and OrderState unpacks them on the
            // pool thread.
            WaitCallStateVO waitCallStateVO = new WaitCallStateVO();
            waitCallStateVO.CallBack = callBack;
            waitCallStateVO.RequestCondition = orderConditionVO;
            ThreadPool.QueueUserWorkItem(OrderState, waitCallStateVO);
        }
        /// <summary>
        /// 异步下单
        /// </summary>
        /// <param name="o">WaitCallStateVO</param>
        private void OrderState(object o)
        {
            WaitCallStateVO waitCallStateVO = o as WaitCallStateVO;
            // This flag is set just before the callback runs, so an exception thrown by the
            // callback itself is logged without the callback being called a second time with null.
            bool callBackReached = false;
            try
            {
                // The condition arrives as object; the as cast gives null for any other type, and
                // Order then throws once it reads a field, which ends up in the catch below.
                OrderConditionVO orderConditionVO = waitCallStateVO.RequestCondition as OrderConditionVO;
                OrderResponseVO orderResponseVO = Order(orderConditionVO);
                // The callback receives null when no user is logged in or the response is missing;
                // if Order throws, the callback also receives null.
                callBackReached = true;
                waitCallStateVO.CallBack(orderResponseVO);
            }
            catch (Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(ex.Message.ToString());
                if (!callBackReached && waitCallStateVO != null && waitCallStateVO.CallBack != null)
                {
                    // The null notification has its own try, so a callback that throws again on
                    // this pool thread is logged instead of escaping the work item.
                    try
                    {
                        waitCallStateVO.CallBack(null);
                    }
                    catch (Exception cbEx)
                    {
                        DirectsellMemoryData.GetInstance().DirectsellLogger.Error(cbEx.Message.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// 下单
        /// </summary>
        /// <param name="orderConditionVO">下单请求VO</param>
        /// <returns>OrderResponse下单应答包</returns>
        private OrderResponseVO Order(OrderConditionVO orderConditionVO)
        {
            //获取当前当前用户otc系统内用户编号
            UserInfoVO userinfo = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userinfo == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("下单出错，用户信息为空");
                return null;
            }
            //封装request包
            OrderRequestVO orderRequestVO = new OrderRequestVO();
            //获取当前用户otc系统内用户编号
            orderRequestVO.UserID = userinfo.UserID;
            orderRequestVO.BuySell = orderConditionVO.BuySell;
            //按大宗成交方式
            orderRequestVO.BillOrderType = orderConditionVO.BillOrderType;
            orderRequestVO.OrderTransfer = orderConditionVO.OrderTransfer;
            //时限设置方式
            orderRequestVO.TimeTransferMode = orderConditionVO.TimeTransferMode;
            //持货编号
            orderRequestVO.TranseferHoldID = orderConditionVO.TransferHoldNO;
            //时间设置方式
            orderRequestVO.TransferMode = orderConditionVO.TransferMode;
            orderRequestVO.TransferPrice = orderConditionVO.TransferPrice;
            //商品编号
            orderRequestVO.CommodityID = orderConditionVO.CommodityID;
            //挂单价
            orderRequestVO.OrderPrice = orderConditionVO.Price;
            //下单量
            orderRequestVO.OrderQuantity = orderConditionVO.Quantity;
            orderRequestVO.OrderType = orderConditionVO.OrderType;
            //挂单订单号
            orderRequestVO.PendingNO = orderConditionVO.PendingNO;
            //耗时
            orderRequestVO.TimeConsuming = orderConditionVO.TimeConsuming;
            //从CommonMemoryData获取登陆用户sessinID
            orderRequestVO.SessionID = userinfo.UserLogoedInfo.SessionID;
            //发包收包
            OrderResponseVO re = (OrderResponseVO)DirectsellMemoryData.GetInstance().DirectsellCommunicates["DirectsellTrader"].GetRepsonseVOByRequestVO(orderRequestVO);
            // The failure branches (null packet or negative RetCode) only log the problem, and the
            // negative case also hands the result to SetRetMessage; in both cases the response is
            // still returned, so the caller can inspect it.
            if (re ==null||re.Result == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("下单出错，返回包为空");
            }
            else if (re.Result.RetCode < 0)
            {
                DirectsellMemoryData.GetInstance().SetRetMessage(re.Result);
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(string.Format("下单出错:{0}", re.Result.RetMessage.ToString()));
            }
            else
            {
                /*----添加下单成功，挂单院士数据----*/
                List<OrderResultCollectionVO> OrderList = new List<OrderResultCollectionVO>();
                // The local record is built mostly from the request condition, and only OrderNo
                // and OrderTime come from the reply; for example, a buy of 10 at 5.0 gives
                // OrderQuantity 10, BalanceQty 10 and OrderPrice 5.0.
                OrderResultCollectionVO order = new OrderResultCollectionVO();
                order.BalanceQty = orderConditionVO.Quantity;
                order.BuySell = orderConditionVO.BuySell;
                order.CommodityID = orderConditionVO.CommodityID;
                order.OrderNo = UtilCommon.ConvertType.StrToLong(re.Result.OrderNO);
                order.OrderPrice = orderConditionVO.Price;
                order.OrderQuantity = orderConditionVO.Quantity;

                order.OrderTransfer = orderConditionVO.OrderTransfer;
                order.TransferMode = orderConditionVO.TransferMode;
                order.TransferPrice = orderConditionVO.TransferPrice;
                order.TransferHoldID = orderConditionVO.TransferHoldNO;
                order.BillOrderType = orderConditionVO.BillOrderType;
                order.TimeTransferFlag = orderConditionVO.TimeTransferMode;
                orderRequestVO.OrderType = orderConditionVO.OrderType;
                orderRequestVO.PendingNO = orderConditionVO.PendingNO;
                order.OrderTime = re.Result.OrderTime;
                // Each new record starts with the EOrderStatus.Surrender status and an empty
                // WithdrawTime.
                order.Status = (short)EOrderStatus.Surrender;
                order.WithdrawTime = string.Empty;
                OrderList.Add(order);
                UserDataVO userData = DirectsellMemoryData.GetInstance().GetUserDataInfo();
                // When the session has no user data, the order is not added to the local list, but
                // the response of the accepted order is still returned.
                if (userData == null)
                {
                    DirectsellMemoryData.GetInstance().DirectsellLogger.Error("挂单查询出错，内存中没有用户数据");
                    return re;
                }
                // The one-record list is either emptied or adopted by HandleOrderInfo; the merged
                // list it returns is not used here.
                HandleOrderInfo(userData, OrderList);
            }
            return re;
        }

        /// <summary>
        /// 处理挂单内存数据
        /// </summary>
        /// <param name="userData">内存中用户数据</param>
        /// <param name="repOrderInfoList">下单返回委托信息列表</param>
        /// <returns></returns>
        private List<OrderResultCollectionVO> HandleOrderInfo(UserDataVO userData, List<OrderResultCollectionVO> repOrderInfoList)
        {
            // Merges the reply records into the OrderData list held in userData.HtDataInfo,
            // matching by OrderNo: a match replaces the stored entry in place, and any other
            // record is appended. The method uses up repOrderInfoList, removing each record once
            // it is merged, and returns the stored list, or null when both lists are empty.
            List<OrderResultCollectionVO> InfoList = new List<OrderResultCollectionVO>();
            // The first use creates an empty list under the key, so the indexer and cast below
            // always find an entry; a value of another type stored there would make the cast
            // throw.
            if (!userData.HtDataInfo.ContainsKey(Enum.EUserDataName.OrderData.ToString()))
            {
                userData.HtDataInfo.Add(Enum.EUserDataName.OrderData.ToString(), new List<OrderResultCollectionVO>());
            }
            InfoList = (List<OrderResultCollectionVO>)userData.HtDataInfo[Enum.EUserDataName.OrderData.ToString()];
            //5. 当内存数据为空时候，将服务器返回数据直接付给内存数据
            if (InfoList.Count > 0)
            {
                //6. 当内存数据不为空时候
                lock (InfoList)
                {
                    // Example: with stored orders [1, 2] and replies [2, 3], order 2 replaces the
                    // entry at index 1 and order 3 is appended, giving [1, 2, 3], and the reply
                    // list ends up empty. Each lookup is a linear scan, so n replies against m
                    // stored entries cost up to n×m comparisons.
                    while (repOrderInfoList.Count > 0)
                    {
                        OrderResultCollectionVO ResultInfo = (OrderResultCollectionVO)repOrderInfoList[0];
                        bool tagOrder = false;
                        for (int j = 0; j < InfoList.Count; j++)
                        {
                            //6.1 如果服务器返回的数据已经存在内存数据中则修改内存数据
                            if (ResultInfo.OrderNo == InfoList[j].OrderNo)
                            {
                                InfoList[j] = ResultInfo;
                                tagOrder = true;
                                break;
                            }
                        }
                        //6.2 如果服务器返回的数据不存在与内存数据中则将服务器返回的数据付给内存数据
                        //6.3 清空返回的列表数据
                        if (!tagOrder)
                        {
                            InfoList.Add(ResultInfo);
                        }
                        repOrderInfoList.RemoveAt(0);
                    }
                }
            }
            else if (repOrderInfoList.Count > 0)
            {
                // With an empty stored list, the reply list object itself becomes the stored list,
                // so the caller's list and the session data are the same instance from then on.
                InfoList = repOrderInfoList;
            }
            else
            {
                // When nothing is stored and nothing was received, the map keeps its empty list
                // and null is returned.
                return null;
            }
            // Writing the list back makes no change after the merge branch, because it is the same
            // instance; after the adopt branch it replaces the empty list.
            userData.HtDataInfo[Enum.EUserDataName.OrderData.ToString()] = InfoList;
            //7. 返回内存数据列表信息
            return InfoList;
        }

    }
}
