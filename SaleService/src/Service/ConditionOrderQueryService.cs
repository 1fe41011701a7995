/*
 * Queries the user's conditional orders page by page from the "SaleTrader" channel, synchronously
 * or through a thread-pool callback. Both paths run QueryConditionOrderInfo, which copies the
 * caller's filter, sort and paging fields into the request, adds the current user and session, and
 * picks the update time from the page number and the ConditionOrderUpdateTime kept in
 * SaleMemoryData's user data. Failures inside the query are thrown rather than logged; the sync
 * wrapper logs them and returns an empty list, while the async worker logs them and skips the
 * callback. Null arguments throw ArgumentException from both public methods.
 */
using System;
using System.Collections.Generic;
using System.Threading;

using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO;
using SaleService.VO;
using SYSCommon;
using SYSCommon.VO.CommonVO;

namespace SaleService.Service
{
    /// <summary>
    /// 条件下单查询
    /// </summary>
    public class ConditionOrderQueryService
    {
        /// <summary>
        /// 条件下单查询(同步方式）
        /// </summary>
        /// <param name="conditionOrderQueryConditionVO">查询条件</param>
        /// <returns>查询结果</returns>
        #region public List<ConditionOrderInfo> QueryConditionOrderBySync(ConditionOrderQueryConditionVO conditionOrderQueryConditionVO)
        public List<ConditionOrderInfo> QueryConditionOrderBySync(ConditionOrderQueryConditionVO conditionOrderQueryConditionVO)
        {
            // This check sits outside the try, so the ArgumentException reaches the caller instead
            // of becoming an empty list.
            if (conditionOrderQueryConditionVO == null)
            {
                throw new ArgumentException("条件下单同步查询出错，参数conditionOrderQueryConditionVO值为null");
            }
            // Every failure thrown by the query (missing user, missing user data, null response,
            // negative RetCode) ends here as a logged message and an empty list.
            try
            {
                return this.QueryConditionOrderInfo(conditionOrderQueryConditionVO);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
                return new List<ConditionOrderInfo>();
            }
        }
        #endregion

        /// <summary>
        /// 条件下单查询(异步方式）
        /// </summary>
        /// <param name="conditionOrderQueryConditionVO">查询条件</param>
        /// <param name="callback">异步回叫</param>
        #region public void QueryConditionOrderByAsync(ConditionOrderQueryConditionVO conditionOrderQueryConditionVO, WaitCallback callback)
        public void QueryConditionOrderByAsync(ConditionOrderQueryConditionVO conditionOrderQueryConditionVO, WaitCallback callback)
        {
            // These exceptions are raised on the calling thread before anything is queued.
            if (conditionOrderQueryConditionVO == null)
            {
                throw new ArgumentException("条件下单异步查询出错，参数conditionOrderQueryConditionVO值为null");
            }
            if (callback == null)
            {
                throw new ArgumentException("条件下单异步查询出错，参数callback值为null");
            }
            // QueueUserWorkItem carries a single state object, so the condition and callback are
            // bundled here.
            WaitCallStateVO waitCallStateVO = new WaitCallStateVO();
            waitCallStateVO.RequestCondition = conditionOrderQueryConditionVO;
            waitCallStateVO.CallBack = callback;
            // Returns at once; the query and callback run later on a pool thread.
            ThreadPool.QueueUserWorkItem(this.QueryConditionOrderInfoState, waitCallStateVO);
        }
        #endregion

        #region private void QueryConditionOrderInfoState(object o)
        private void QueryConditionOrderInfoState(object o)
        {
            if (o == null)
            {
                throw new Exception("条件下单异步查询出错,参数为空");
            }
            try
            {
                // Wrong state types make these casts throw, which the catch below logs.
                WaitCallStateVO waitCallStateVO = (WaitCallStateVO)o;
                ConditionOrderQueryConditionVO conditionOrderQueryConditionVO = (ConditionOrderQueryConditionVO)waitCallStateVO.RequestCondition;

                List<ConditionOrderInfo> conditionOrderInfoVOList = this.QueryConditionOrderInfo(conditionOrderQueryConditionVO);

                // The callback receives the list as object; if the query throws, it is never
                // called.
                waitCallStateVO.CallBack.Invoke(conditionOrderInfoVOList);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
            }
        }
        #endregion

        #region private List<ConditionOrderInfo> QueryConditionOrderInfo(ConditionOrderQueryConditionVO ConditionOrderReqVO)
        private List<ConditionOrderInfo> QueryConditionOrderInfo(ConditionOrderQueryConditionVO ConditionOrderReqVO)
        {
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                throw new Exception("条件下单查询出错，用户信息为空");
            }

            // This user data supplies the stored ConditionOrderUpdateTime that decides the update
            // time for page 0 below.
            UserDataVO userData = SaleMemoryData.GetInstance().GetUserDataInfo();
            if (userData == null)
            {
                throw new Exception("条件下单查询出错,内存中没有用户数据");
            }

            // Filters, sort order and paging fields pass through unchanged; only UpdateTime and
            // CurPageNumber are adjusted below.
            ConditionOrderQueryRequestVO conditionOrderQueryRequestVO = new ConditionOrderQueryRequestVO();
            conditionOrderQueryRequestVO.UserId = userInfo.UserID;
            conditionOrderQueryRequestVO.BuySell = ConditionOrderReqVO.BuySell;
            conditionOrderQueryRequestVO.CommodityID = ConditionOrderReqVO.CommodityID;
            conditionOrderQueryRequestVO.ConditionType = ConditionOrderReqVO.ConditionType;
            conditionOrderQueryRequestVO.CustomerID = ConditionOrderReqVO.CustomerID;
            conditionOrderQueryRequestVO.IsDesc = ConditionOrderReqVO.IsDesc;
            conditionOrderQueryRequestVO.OrderNO = ConditionOrderReqVO.OrderNO;
            conditionOrderQueryRequestVO.OrderStatus = ConditionOrderReqVO.OrderStatus;
            conditionOrderQueryRequestVO.RecordCount = ConditionOrderReqVO.RecordCount;
            conditionOrderQueryRequestVO.OrderType = ConditionOrderReqVO.OrderType;
            conditionOrderQueryRequestVO.SortField = ConditionOrderReqVO.SortField;
            conditionOrderQueryRequestVO.StartNum = ConditionOrderReqVO.StartNum;


            // Page 0 is sent as page 1 with a chosen update time, and any other page is sent as is
            // with UpdateTime fixed at 1. For example, page 0 with a stored time of 0 and a caller
            // UpdateTime of 5 sends UpdateTime 5 for page 1, while page 3 sends UpdateTime 1 for
            // page 3.
            if (ConditionOrderReqVO.CurPageNumber == 0)
            {
                //第0页需要update时间

                if (userData.ConditionOrderUpdateTime != 0)//由自动刷新进入查询
                {
                    conditionOrderQueryRequestVO.UpdateTime = userData.ConditionOrderUpdateTime;
                }
                else//由用户从界面量发而来
                {
                    conditionOrderQueryRequestVO.UpdateTime = ConditionOrderReqVO.UpdateTime;
                }

                conditionOrderQueryRequestVO.CurPageNumber = 1;
            }
            else
            {
                conditionOrderQueryRequestVO.UpdateTime = 1;
                conditionOrderQueryRequestVO.CurPageNumber = ConditionOrderReqVO.CurPageNumber;
            }

            // The session ID comes from the user's login info, not from the condition.
            conditionOrderQueryRequestVO.SessionID = userInfo.UserLogoedInfo.SessionID;
            // This thread waits until the "SaleTrader" channel answers; a response of another type
            // fails the cast and throws.
            ConditionOrderQueryResponseVO conditionOrderQueryResponseVO = (ConditionOrderQueryResponseVO)SaleMemoryData.GetInstance().
                SaleCommunicates["SaleTrader"].GetRepsonseVOByRequestVO(conditionOrderQueryRequestVO);

            // This empty list is replaced below; each failure path throws before that point, so no
            // empty list is returned from here on error.
            List<ConditionOrderInfo> conditionOrderInfoVOList = new List<ConditionOrderInfo>();

            if (conditionOrderQueryResponseVO == null)
            {
                throw new Exception("条件下单查询出错：返回包为空");
            }

            // A negative RetCode is stored via SetRetMessage under "SaleTrader" and then thrown as
            // "message(code)", so the wrappers log it.
            if (conditionOrderQueryResponseVO.Result.RetCode < 0)
            {
                SaleMemoryData.GetInstance().SetRetMessage("SaleTrader", conditionOrderQueryResponseVO.Result);
                throw new Exception(string.Format("条件下单查询出错：{0}({1})", conditionOrderQueryResponseVO.Result.RetMessage, conditionOrderQueryResponseVO.Result.RetCode.ToString()));
            }

            // The response's own collection object is returned.
            conditionOrderInfoVOList = conditionOrderQueryResponseVO.ResultList.ResultCollection;

            return conditionOrderInfoVOList;
        }
        #endregion
    }
}
