/*
 * Asks the "SaleTrader" channel how much of a commodity the logged-in user can resell at a given
 * price. The caller supplies a ResaleQueryRequestVO as the condition, and ResaleQuery builds a
 * fresh request from it. Every failure becomes null, including a reply with a negative RetCode.
 * The async path calls the callback once the query finishes or fails, and logs callback errors
 * separately.
 */
namespace SaleService.Service.SaleTradeService
{
    using System;
    using System.Threading;
    using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO;
    using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO;
    using SYSCommon.VO.CommonVO;

    /// <summary>
    /// 查询可代销数量服务类
    /// </summary>
    public class ResaleQueryService
    {
        /// <summary>
        /// 同步查询可代销数量
        /// </summary>
        /// <param name="orderBuySellQtyQueryConditionVO">查询条件</param>
        /// <returns>可转销商品的数量</returns>
        public SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO.ResaleQueryResponseVO ResaleQuerySync(
            SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO.ResaleQueryRequestVO orderBuySellQtyQueryConditionVO)
        {
            // A null condition is logged and returned as null without sending anything. Any
            // exception from ResaleQuery is logged and also gives null.
            if (orderBuySellQtyQueryConditionVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("同步查询可代销数量出错,参数为空");
                return null;
            }

            try
            {
                return ResaleQuery(orderBuySellQtyQueryConditionVO);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步查询可代销数量失败：{0}", ex.Message.ToString()));
                return null;
            }
        }

        /// <summary>
        /// 异步查询可代销数量
        /// </summary>
        /// <param name="orderBuySellQtyQueryConditionVO">查询条件</param>
        /// <param name="waitCallback">定义回调</param>
        public void ResaleQueryASync(SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO.ResaleQueryRequestVO orderBuySellQtyQueryConditionVO,
            WaitCallback waitCallback)
        {
            if (orderBuySellQtyQueryConditionVO == null || waitCallback == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步查询可代销数量出错,参数为空");
                return;
            }
            // The condition and callback share one WaitCallStateVO because the pool worker
            // receives a single state argument.
            WaitCallStateVO stateVO = new WaitCallStateVO();

            stateVO.CallBack = waitCallback;
            stateVO.RequestCondition = orderBuySellQtyQueryConditionVO;
            ThreadPool.QueueUserWorkItem(ResaleQueryCallback, stateVO);
        }

        /// <summary>
        /// 异步查询可代销数量回调方法实现
        /// </summary>
        /// <param name="o">参数对象</param>
        private void ResaleQueryCallback(object o)
        {
            // Exceptions from the query or the callback are logged here so they do not go
            // unhandled on the pool thread.
            WaitCallStateVO waitCallStateVO = o as WaitCallStateVO;
            // response starts as null, so a throw from the cast or from ResaleQuery still leaves a
            // defined value for the callback.
            ResaleQueryResponseVO response = null;
            try
            {
                // The stored condition must be a ResaleQueryRequestVO. Any other type throws
                // InvalidCastException, which the catch below logs before the callback gets null.
                SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO.ResaleQueryRequestVO requestVO =
                    (SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO.ResaleQueryRequestVO)waitCallStateVO.RequestCondition;
                response = ResaleQuery(requestVO);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("异步查询可代销数量失败：{0}", ex.Message.ToString()));
            }

            // The callback receives null on a missing user, an empty reply, a negative RetCode or
            // an exception, and the response otherwise.
            try
            {
                waitCallStateVO.CallBack(response);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("异步查询可代销数量回调失败：{0}", ex.Message.ToString()));
            }
        }

        /// <summary>
        /// 查询可代销数量
        /// </summary>
        /// <param name="orderBuySellQtyQueryConditionVO">查询条件</param>
        /// <returns>可转销商品数量</returns>
        private SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO.ResaleQueryResponseVO ResaleQuery(
            SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO.ResaleQueryRequestVO orderBuySellQtyQueryConditionVO)
        {
            #region 检查用户数据
            // Without current user info nothing is sent and null is returned, which the async
            // worker passes on to the callback.
            UserInfoVO userInfo = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();

            if (userInfo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("查询可转销数量出错,用户信息为空");
                return null;
            }

            #endregion

            #region 发送报文

            // Only the condition's CommodityID and ReaslePrice are used. Any UserID or SessionID
            // it carries is replaced with the current user's values.
            ResaleQueryRequestVO request = new ResaleQueryRequestVO();

            request.UserID = userInfo.UserID;
            request.SessionID = userInfo.UserLogoedInfo.SessionID;
            request.CommodityID = orderBuySellQtyQueryConditionVO.CommodityID;
            request.ReaslePrice = orderBuySellQtyQueryConditionVO.ReaslePrice;
            ResaleQueryResponseVO response = (ResaleQueryResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SaleTrader"].GetRepsonseVOByRequestVO(request);

            if (response == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("查询可转销数量失败,返回的信息为空");
                return null;
            }

            else if (response.Result.RetCode < 0)
            {
                // For example, a reply with RetCode -1 has its Result stored via SetRetMessage
                // under "SaleTrader" and its message logged. The caller then receives null instead
                // of the reply.
                SaleMemoryData.GetInstance().SetRetMessage("SaleTrader", response.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("查询可转销数量出错：{0}", response.Result.RetMessage.ToString()));
                return null;
            }


            #endregion

            // Only a reply whose RetCode is zero or more reaches this return.
            return response;
        }

    }
}
