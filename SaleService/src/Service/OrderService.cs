/*
 * Sends one order to the SaleTrader channel and, when it is accepted, adds a local record of it to
 * the user's in-memory order list. OrderBySync returns the response on the caller's thread.
 * OrderByAsync puts the condition and callback in a WaitCallStateVO and queues OrderState on the
 * thread pool, and the callback receives the same response Order returns. Null arguments and
 * failures are logged and turned into null or a plain return rather than thrown. HandleOrderInfo
 * folds accepted orders into the OrderData entry, matching on order number.
 */
using System;
using System.Collections.Generic;
using SaleService.VO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO;
using System.Threading;
using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO;
using SYSCommon;
using SYSCommon.VO.CommonVO;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO;
using SaleService.Enum;
using UtilCommon;
using UtilLog;

namespace SaleService.Service
{
    /// <summary>
    /// 下单服务
    /// </summary>
    public class OrderService
    {
        //同步下单
        public OrderResponseVO OrderBySync(OrderConditionVO orderConditionVO)
        {
            // A null condition is logged and gives null, the same value as a failed call.
            if (orderConditionVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("同步下单出错，参数orderConditionVO值为空");
                return null;
            }
            try
            {
                return Order(orderConditionVO);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
                return null;
            }
        }

        //异步下单
        public void OrderByAsync(OrderConditionVO orderConditionVO, WaitCallback callBack)
        {
            // Invalid arguments only log and return, so no work item is queued and the callback
            // never runs.
            if (orderConditionVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步下单出错，参数orderConditionVO值为空");
                return;
            }
            if (callBack == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步下单出错，参数callBack值为空");
                return;
            }
            WaitCallStateVO waitCallStateVO = new WaitCallStateVO();
            waitCallStateVO.CallBack = callBack;
            waitCallStateVO.RequestCondition = orderConditionVO;

            ThreadPool.QueueUserWorkItem(new WaitCallback(OrderState), waitCallStateVO);
        }

        private void OrderState(object o)
        {
            try
            {
                WaitCallStateVO waitCallStateVO = (WaitCallStateVO)o;

                OrderConditionVO orderConditionVO = (OrderConditionVO)waitCallStateVO.RequestCondition;
                OrderResponseVO repVO = Order(orderConditionVO);

                // The callback also receives null when the response was missing; an exception is
                // only logged and the callback is skipped.
                waitCallStateVO.CallBack(repVO);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
            }
        }

        private OrderResponseVO Order(OrderConditionVO orderConditionVO)
        {
            UserInfoVO userInfoVO = CommonMemoryData.GetInstance().GetCurUserInfo();
            //判断是否登录，获取用户信息
            if (userInfoVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("下单出错，用户信息为空");
            }

            // The request copies every order field, including order type, transaction type, time
            // consuming and pending number; the local record below keeps only some of them.
            OrderRequestVO orderRequestVO = new OrderRequestVO();
            orderRequestVO.UserID = userInfoVO.UserID;
            orderRequestVO.BuySell = orderConditionVO.BuySell;
            orderRequestVO.CommodityID = orderConditionVO.CommodityID;
            orderRequestVO.OrderPrice = orderConditionVO.Price;
            orderRequestVO.OrderType = orderConditionVO.OrderType;
            orderRequestVO.TransactionType = orderConditionVO.TransactionType;
            orderRequestVO.OrderQuantity = orderConditionVO.Quantity;
            orderRequestVO.TimeConsuming = orderConditionVO.TimeConsuming;
            orderRequestVO.SessionID = userInfoVO.UserLogoedInfo.SessionID;

            orderRequestVO.PendingNO = orderConditionVO.PendingNO;

            //请求返回下单结果
            OrderResponseVO orderResponseVO = (OrderResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SaleTrader"].GetRepsonseVOByRequestVO(orderRequestVO);
            // A missing or rejected response is logged and then returned as it is, so the caller
            // gets the null or the negative RetCode.
            if (orderResponseVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("下单出错，返回包为空");
            }
            else if (orderResponseVO.Result.RetCode < 0)
            {
                SaleMemoryData.GetInstance().SetRetMessage("SaleTrader", orderResponseVO.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("下单出错:{0}", orderResponseVO.Result.RetMessage.ToString()));
            }
            else
            {
                // A one-element list is built because HandleOrderInfo works on lists.
                List<OrderResultCollectionVO> lstOrder = new List<OrderResultCollectionVO>();
                OrderResultCollectionVO vo = new OrderResultCollectionVO();
                // A new record starts with its whole quantity as BalanceQty, Received status and
                // no withdraw time.
                vo.BalanceQty = orderConditionVO.Quantity;
                vo.BSFlag = orderConditionVO.BuySell;
                vo.CommodityID = orderConditionVO.CommodityID;
                vo.OrderNo = ConvertType.StrToLong(orderResponseVO.Result.OrderNO);
                vo.OrderPrice = orderConditionVO.Price;
                vo.OrderType = orderConditionVO.OrderType;
                vo.OrderQuantity = orderConditionVO.Quantity;
                // TransactionType combines side and transaction type into a code from 1 to 4; for
                // example, Sell with StockTransaction gives 4. Any other pairing leaves the
                // record's default value.
                if (orderConditionVO.BuySell == (short)EBuySellFlag.Buy && orderConditionVO.TransactionType == (short)EOrderTransactionType.CommodityTransaction)
                {
                    vo.TransactionType = 1;//买现
                }
                else if(orderConditionVO.BuySell == (short)EBuySellFlag.Buy && orderConditionVO.TransactionType == (short)EOrderTransactionType.StockTransaction)
                {
                    vo.TransactionType = 2;//买仓
                }
                else if (orderConditionVO.BuySell == (short)EBuySellFlag.Sell && orderConditionVO.TransactionType == (short)EOrderTransactionType.CommodityTransaction)
                {
                    vo.TransactionType = 3;//卖现
                }
                else if (orderConditionVO.BuySell == (short)EBuySellFlag.Sell && orderConditionVO.TransactionType == (short)EOrderTransactionType.StockTransaction)
                {
                    vo.TransactionType = 4;//卖仓
                }
                vo.OrderTime = orderResponseVO.Result.OrderTime;
                vo.Status = (short)EOrderStatus.Received;
                vo.WithdrawTime = string.Empty;

                lstOrder.Add(vo);

                UserDataVO userDataVO = SaleMemoryData.GetInstance().GetUserDataInfo();
                if (userDataVO == null)
                {
                    SaleMemoryData.GetInstance().SaleLogger.Error("委托查询出错，内存中没有用户数据");
                    // The order was accepted, so the response is still returned; only the local
                    // list is not updated.
                    return orderResponseVO;
                }

                // Merges the new record into the stored list by order number; if the stored list
                // is empty, this one-element list becomes it.
                HandleOrderInfo(userDataVO, lstOrder);
            }


            return orderResponseVO;
        }

        /// <summary>
        /// 委托查询：处理委托列表
        /// </summary>
        /// <param name="userData"></param>
        /// <param name="repOrderInfoList"></param>
        /// <returns></returns>
        private List<OrderResultCollectionVO> HandleOrderInfo(UserDataVO userData, List<OrderResultCollectionVO> repOrderInfoList)
        {
            //委托查询
            List<OrderResultCollectionVO> lstOrder = new List<OrderResultCollectionVO>();
            // Creates an empty OrderData entry on first use so the cast below finds a list.
            if (!userData.HtDataInfo.ContainsKey(EUserDataName.OrderData.ToString()))
            {
                userData.HtDataInfo.Add(EUserDataName.OrderData.ToString(), new List<OrderResultCollectionVO>());
            }

            lstOrder = (List<OrderResultCollectionVO>)userData.HtDataInfo[EUserDataName.OrderData.ToString()];
            // Worked case: stored [5] with incoming [5'] replaces 5 with 5', while incoming [6] is
            // appended to give [5, 6]. Either way the incoming list ends empty.
            if (lstOrder.Count > 0)//原列表中有数据则遍历返回的数据
            {
                lock (lstOrder)
                {
                    while (repOrderInfoList.Count > 0)
                    {
                        OrderResultCollectionVO orderVO = repOrderInfoList[0];

                        bool flag = false;

                        //根据委托号查找原列表
                        for (int i = 0; i < lstOrder.Count; i++)
                        {
                            if (orderVO.OrderNo == lstOrder[i].OrderNo)//原列表中存在新返回的委托
                            {
                                lstOrder[i] = orderVO;//则覆盖原数据
                                flag = true;
                                break;
                            }
                        }
                        if (flag == false)//原列表中没有新返回的委托
                        {
                            lstOrder.Add(orderVO);//则将数据添加到原列表
                        }

                        //从返回结果中移除已经使用过的项
                        repOrderInfoList.RemoveAt(0);
                    }
                }
            }
            else if (repOrderInfoList.Count > 0)//原列表中没有数据则直接覆盖原列表
            {
                // The passed list object itself becomes the stored list.
                lstOrder = repOrderInfoList;
            }
            else//原列表中没数据,且新返回的也无数据
            {
                // With both lists empty nothing changes and null is returned.
                return null;
            }

            userData.HtDataInfo[EUserDataName.OrderData.ToString()] = lstOrder;

            return lstOrder;
        }
    }
}
