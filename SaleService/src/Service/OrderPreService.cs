/*
 * Sends a batch of orders to the SaleTrader channel one at a time and merges each accepted order
 * into the user's in-memory order list. OrderBySync runs the batch on the caller's thread.
 * OrderByAsync packs the conditions and callback into a WaitCallStateVO and queues OrderState on
 * the thread pool, which runs the same Order routine and hands the responses to the callback.
 * Order needs a logged-in user from CommonMemoryData. It collects accepted orders as
 * OrderResultCollectionVO records with Received status, and HandleOrderInfo then folds them into
 * the OrderData entry of the user data, matching on order number.
 */
using System;
using System.Collections.Generic;
using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO;
using SaleService.VO;
using SYSCommon;
using SYSCommon.VO.CommonVO;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO;
using SaleService.Enum;
using System.Threading;
using UtilCommon;

namespace SaleService.Service
{
    public class OrderPreService
    {
        //同步下单
        public List<OrderResponseVO> OrderBySync(List<OrderConditionVO> orderConditionVO)
        {
            // The null check sits outside the try block, so a null list reaches the caller as an
            // ArgumentException instead of an empty result.
            if (orderConditionVO == null)
            {
                throw new ArgumentException("同步下单出错，参数orderConditionVO值为空");
            }
            // Any failure inside Order, including the missing-user exception, is logged and turned
            // into an empty list, the same value an empty batch gives.
            try
            {
                return Order(orderConditionVO);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
                return new List<OrderResponseVO>();
            }
        }

        //异步下单
        public void OrderByAsync(List<OrderConditionVO> orderConditionVO, WaitCallback callBack)
        {
            if (orderConditionVO == null)
            {
                throw new ArgumentException("异步下单出错，参数orderConditionVO值为空");
            }
            if (callBack == null)
            {
                throw new ArgumentException("异步下单出错，参数callBack值为空");
            }
            // The state object carries both the conditions and the callback to the pool thread,
            // and OrderState casts RequestCondition back to a list of OrderConditionVO.
            WaitCallStateVO waitCallStateVO = new WaitCallStateVO();
            waitCallStateVO.CallBack = callBack;
            waitCallStateVO.RequestCondition = orderConditionVO;

            ThreadPool.QueueUserWorkItem(new WaitCallback(OrderState), waitCallStateVO);
        }

        private void OrderState(object o)
        {
            if (o == null)
            {
                throw new ArgumentException("异步下单出错，参数为空");
            }

            try
            {
                WaitCallStateVO waitCallStateVO = (WaitCallStateVO)o;

                List<OrderConditionVO> orderConditionVO = (List<OrderConditionVO>)waitCallStateVO.RequestCondition;
               List<OrderResponseVO> repVO = Order(orderConditionVO);

                // If Order throws, the catch below only logs, so the callback is not invoked for
                // that batch.
                waitCallStateVO.CallBack(repVO);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
            }
        }

        private List<OrderResponseVO> Order(List<OrderConditionVO> orderConditionVO)
        {
            UserInfoVO userInfoVO = CommonMemoryData.GetInstance().GetCurUserInfo();
            //判断是否登录，获取用户信息
            if (userInfoVO == null)
            {
                throw new Exception("下单出错，用户信息为空");
            }
            List<OrderResponseVO> lstRep = new List<OrderResponseVO>();

            // One request object is reused for the whole batch: UserID and SessionID are set once,
            // and the loop overwrites the four order fields before each send, whose response is
            // returned before the next iteration.
            OrderRequestVO orderRequestVO = new OrderRequestVO();
            orderRequestVO.UserID = userInfoVO.UserID;
            orderRequestVO.SessionID = userInfoVO.UserLogoedInfo.SessionID;

            List<OrderResultCollectionVO> lstOrder = new List<OrderResultCollectionVO>();
            foreach (OrderConditionVO order in orderConditionVO)
            {
                orderRequestVO.BuySell = order.BuySell;
                orderRequestVO.CommodityID = order.CommodityID;
                orderRequestVO.OrderPrice = order.Price;
                orderRequestVO.OrderQuantity = order.Quantity;
                //请求返回下单结果
                OrderResponseVO orderResponseVO = (OrderResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SaleTrader"].GetRepsonseVOByRequestVO(orderRequestVO);
                // A null or negative-code response is logged but still added to the returned list
                // below, so the result has one entry per condition in input order, and an entry
                // may be null.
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
                    // Only accepted orders get a local record. It starts with the full quantity as
                    // BalanceQty, Received status and an empty withdraw time, and takes its order
                    // number parsed from the response string.
                    OrderResultCollectionVO vo = new OrderResultCollectionVO();
                    vo.BalanceQty = order.Quantity;
                    vo.BSFlag = order.BuySell;
                    vo.CommodityID = order.CommodityID;
                    vo.OrderNo = ConvertType.StrToLong(orderResponseVO.Result.OrderNO);
                    vo.OrderPrice = order.Price;
                    vo.OrderQuantity = order.Quantity;
                    vo.OrderTime = orderResponseVO.Result.OrderTime;
                    vo.Status = (short)EOrderStatus.Received;
                    vo.WithdrawTime = string.Empty;

                    lstOrder.Add(vo);
                }
                lstRep.Add(orderResponseVO);
            }

            #region 处理委托查询

            //获取委托查询数据集列表
            UserDataVO userDataVO = SaleMemoryData.GetInstance().GetUserDataInfo();
            // Without user data the local order list is not updated, but the responses of the
            // orders already sent are still returned.
            if (userDataVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("委托查询出错，内存中没有用户数据");
                return lstRep;
            }
            // Merges the accepted records into the stored order list by order number.
            HandleOrderInfo(userDataVO, lstOrder);

            #endregion

            return lstRep;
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
            // Makes sure the OrderData entry exists so the cast below finds a list; a new entry
            // starts empty.
            if (!userData.HtDataInfo.ContainsKey(EUserDataName.OrderData.ToString()))
            {
                userData.HtDataInfo.Add(EUserDataName.OrderData.ToString(), new List<OrderResultCollectionVO>());
            }

            lstOrder = (List<OrderResultCollectionVO>)userData.HtDataInfo[EUserDataName.OrderData.ToString()];
            // Worked case: stored [1, 2] and incoming [2', 3] by order number gives [1, 2', 3]. A
            // match replaces the stored record in place, a miss appends, and the incoming list is
            // drained to empty as it is consumed.
            if (lstOrder.Count > 0)//原列表中有数据则遍历返回的数据
            {
                // The lock is taken on the stored list object itself, the object the other order
                // services also lock before reading or changing it.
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
                // With an empty stored list the caller's list object itself becomes the stored
                // list, without a copy, so later changes to either are shared.
                lstOrder = repOrderInfoList;
            }
            else//原列表中没数据,且新返回的也无数据
            {
                // With both lists empty nothing is stored and null is returned.
                return null;
            }

            // In the merge branch this writes back the same object already stored under the key.
            userData.HtDataInfo[EUserDataName.OrderData.ToString()] = lstOrder;

            return lstOrder;
        }
    }
}
