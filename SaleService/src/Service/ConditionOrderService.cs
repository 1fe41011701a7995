/*
 * Places a conditional order through the "SaleTrader" channel, synchronously or by queuing it to
 * the thread pool with a callback. Both paths run ConditionOrder, which copies the caller's order,
 * trigger and close settings into a ConditionOrderRequestVO along with the current user ID and
 * session ID, sends it, and returns the server's response. Any failure there is thrown; the sync
 * wrapper logs it and returns a newly constructed ConditionOrderResponseVO, and the async worker
 * logs it without calling back. Null arguments throw ArgumentException from both public methods.
 */
using System;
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
    /// 条件下单
    /// </summary>
    public class ConditionOrderService
    {
        /// <summary>
        /// 条件下单(同步方式)
        /// </summary>
        /// <param name="conditionOrderConditionVO">下单条件</param>
        /// <returns>下单结果</returns>
        #region public ConditionOrderResponseVO ConditionOrderBySync(ConditionOrderConditionVO conditionOrderConditionVO)
        public ConditionOrderResponseVO ConditionOrderBySync(ConditionOrderConditionVO conditionOrderConditionVO)
        {
            // Outside the try, so a null condition reaches the caller as ArgumentException.
            if (conditionOrderConditionVO == null)
            {
                throw new ArgumentException("同步条件下单出错，参数conditionOrderConditionVO值为null");
            }
            // A missing user, null response or negative RetCode is logged and replaced by a newly
            // constructed ConditionOrderResponseVO rather than the server's response, so a null
            // check cannot detect failure.
            try
            {
                return this.ConditionOrder(conditionOrderConditionVO);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
                return new ConditionOrderResponseVO();
            }
        }

        #endregion

        /// <summary>
        /// ConditionOrder功能(异步方式)
        /// </summary>
        /// <param name="conditionOrderConditionVO">下单条件</param>
        /// <param name="callback">异步回叫</param>
        #region public void ConditionOrderByAsync(ConditionOrderConditionVO conditionOrderConditionVO, WaitCallback callback)
        public void ConditionOrderByAsync(ConditionOrderConditionVO conditionOrderConditionVO, WaitCallback callback)
        {
            // Thrown on the caller's thread before anything is queued.
            if (conditionOrderConditionVO == null)
            {
                throw new ArgumentException("异步条件下单出错，参数conditionOrderConditionVO值为null");
            }
            if (callback == null)
            {
                throw new ArgumentException("异步条件下单出错，参数callback值为null");
            }
            // The single state object passed by QueueUserWorkItem bundles the condition and the
            // callback.
            WaitCallStateVO waitCallStateVO = new WaitCallStateVO();
            waitCallStateVO.RequestCondition = conditionOrderConditionVO;
            waitCallStateVO.CallBack = callback;
            // Returns at once; the order is sent later on a pool thread.
            ThreadPool.QueueUserWorkItem(this.ConditionOrderState, waitCallStateVO);
        }

        #endregion

        #region private void ConditionOrderState(object o)
        private void ConditionOrderState(object o)
        {
            if (o == null)
            {
                throw new Exception("异步条件下单出错,参数为空");
            }
            try
            {
                WaitCallStateVO waitCallStateVO = (WaitCallStateVO)o;
                // Wrong state types make these casts throw, which the catch below logs.
                ConditionOrderConditionVO conditionOrderConditionVO = (ConditionOrderConditionVO)waitCallStateVO.RequestCondition;

                ConditionOrderResponseVO ConditionOrderInfoVO = this.ConditionOrder(conditionOrderConditionVO);

                // On success the callback gets the server's response as object; on any exception
                // it is not called.
                waitCallStateVO.CallBack.Invoke(ConditionOrderInfoVO);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
            }
        }
        #endregion

        #region private ConditionOrderResponseVO ConditionOrder(ConditionOrderConditionVO conditionOrderReqVO)
        private ConditionOrderResponseVO ConditionOrder(ConditionOrderConditionVO conditionOrderReqVO)
        {
            // Without a logged-in user there is no user ID or session ID to send.
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                throw new Exception("条件下单出错，用户信息为空");
            }

            // Fields are copied one to one from the caller's condition; only AppointColsePrice is
            // converted, to double.
            ConditionOrderRequestVO conditionOrderRequestVO = new ConditionOrderRequestVO();
            conditionOrderRequestVO.UserID = userInfo.UserID;
            conditionOrderRequestVO.BillTradeType = conditionOrderReqVO.BillTradeType;
            conditionOrderRequestVO.BuySell = conditionOrderReqVO.BuySell;
            conditionOrderRequestVO.CloseMode = conditionOrderReqVO.CloseMode;
            conditionOrderRequestVO.ConCommodityID = conditionOrderReqVO.ConCommodityID;
            conditionOrderRequestVO.ConditionPrice = conditionOrderReqVO.ConditionPrice;
            conditionOrderRequestVO.RemaindTime = conditionOrderReqVO.RemaindTime;
            conditionOrderRequestVO.ConditionOperator = conditionOrderReqVO.ConditionOperator;
            conditionOrderRequestVO.CustomerID = conditionOrderReqVO.CustomerID;
            conditionOrderRequestVO.AppointColsePrice = (double)conditionOrderReqVO.AppointColsePrice;
            conditionOrderRequestVO.OrderConmmodityID = conditionOrderReqVO.OrderConmmodityID;
            conditionOrderRequestVO.OrderPrice = conditionOrderReqVO.OrderPrice;
            conditionOrderRequestVO.ConditionType = conditionOrderReqVO.ConditionType;
            conditionOrderRequestVO.OrderQuantity = conditionOrderReqVO.OrderQuantity;
            conditionOrderRequestVO.OrderType = conditionOrderReqVO.OrderType;
            conditionOrderRequestVO.SpecialOrderType = conditionOrderReqVO.SpecialOrderType;
            conditionOrderRequestVO.AppointTimeFlag = conditionOrderReqVO.AppointTimeFlag;
            conditionOrderRequestVO.FirmID = conditionOrderReqVO.FirmID;
            conditionOrderRequestVO.TraderID = conditionOrderReqVO.TraderID;
            // The session ID comes from the user's login info, not from the condition.
            conditionOrderRequestVO.SessionID = userInfo.UserLogoedInfo.SessionID;

            // This thread waits until the "SaleTrader" channel answers; a response of another type
            // throws on the cast.
            ConditionOrderResponseVO conditionOrderResponseVO = (ConditionOrderResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SaleTrader"].GetRepsonseVOByRequestVO(conditionOrderRequestVO);

            if (conditionOrderResponseVO == null)
            {
                throw new Exception("条件下单出错：返回包为空");
            }

            // A negative RetCode is stored via SetRetMessage under "SaleTrader" and thrown as
            // "message(code)"; a zero or positive code returns the response as received.
            if (conditionOrderResponseVO.Result.RetCode < 0)
            {
                SaleMemoryData.GetInstance().SetRetMessage("SaleTrader", conditionOrderResponseVO.Result);
                throw new Exception(string.Format("条件下单错误：{0}({1})", conditionOrderResponseVO.Result.RetMessage, conditionOrderResponseVO.Result.RetCode.ToString()));
            }

            return conditionOrderResponseVO;
        }
        #endregion
    }
}
