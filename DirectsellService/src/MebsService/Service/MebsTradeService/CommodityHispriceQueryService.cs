/*
 * Queries a commodity's historical prices from the trading server, either synchronously or on a
 * thread-pool thread. Both entry points check their arguments and then call the shared
 * QueryCommodityHisprice. That method requires a current user, copies the condition into a
 * request, sends it through DirectsellMemoryData's "DirectsellTrader" communicator and logs
 * failures. Errors go to the shared logger instead of being thrown, and the synchronous path turns
 * them into a null result.
 */
using System;
using DirectsellService;
using SYSCommon.VO.CommonVO;
using System.Threading;
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SYSCommon;
using MebsService.VO.MebsTradeVO;
using Directsell.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO;
using Directsell.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;
using Directsell.Zenvovel.VO.DirectsellRequestVO.DirectsellTradeRequestVO;

namespace MebsService.Service.MebsTradeService
{
    /// <summary>
    /// 商品历史价格查询
    /// </summary>
    public class CommodityHispriceQueryService
    {
        /// <summary>
        /// 同步查询商品历史价格
        /// </summary>
        /// <param name="commodityInfoQueryConditionVO">CommodityHispriceQueryConditionVO对象</param>
        /// <returns>CommodityHispriceQueryResponseVO对象</returns>
        public CommodityHispriceQueryResponseVO QueryCommodityHispriceBySync(CommodityHispriceQueryConditionVO commodityInfoQueryConditionVO)
        {
            if (commodityInfoQueryConditionVO == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("商品历史价格同步查询出错，参数commodityInfoQueryConditionVO值为null");
                return null;
            }

            try
            {
                // Any exception, such as a missing "DirectsellTrader" entry, is caught below,
                // logged and reported as null.
                return QueryCommodityHisprice(commodityInfoQueryConditionVO);
            }
            catch (Exception e)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(e.Message.ToString());
                return null;
            }
        }

        /// <summary>
        /// 异步查询商品历史价格
        /// </summary>
        /// <param name="commodityInfoQueryConditionVO">CommodityHispriceQueryConditionVO对象</param>
        /// <param name="callback">委托方法</param>
        public void QueryCommodityHispriceByAsync(CommodityHispriceQueryConditionVO commodityInfoQueryConditionVO, WaitCallback callback)
        {
            if (commodityInfoQueryConditionVO == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("商品历史价格异步查询出错，参数commodityInfoQueryConditionVO值为null");
                return;
            }
            if (callback == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("商品历史价格异步查询出错，参数callback值为null");
                return;
            }

            // The condition and the callback travel together in one state object because
            // QueueUserWorkItem passes a single argument to the worker. This method returns at
            // once, and the result arrives only through the callback.
            WaitCallStateVO waitCallStateVO = new WaitCallStateVO();
            waitCallStateVO.RequestCondition = commodityInfoQueryConditionVO;
            waitCallStateVO.CallBack = callback;
            ThreadPool.QueueUserWorkItem(new WaitCallback(QueryCommodityHispriceState), waitCallStateVO);
        }
        private void QueryCommodityHispriceState(Object o)
        {
            if (o == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("商品历史价格异步查询出错，参数o值为null");
                return;
            }

            try
            {
                // A state object of another type makes these casts throw InvalidCastException,
                // which is caught and logged, and the callback is then never invoked.
                WaitCallStateVO waitCallStateVO = (WaitCallStateVO)o;
                CommodityHispriceQueryConditionVO infoMarketOrderVO = (CommodityHispriceQueryConditionVO)waitCallStateVO.RequestCondition;
                CommodityHispriceQueryResponseVO responseVO = QueryCommodityHisprice(infoMarketOrderVO);

                // Runs on the pool thread. The callback gets null when no user is logged in or the
                // reply is empty, and a response with a negative RetCode on a server error. If the
                // query throws, the callback is not called at all.
                waitCallStateVO.CallBack.Invoke(responseVO);
            }
            catch (Exception e)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(e.Message.ToString());
            }
        }

        private CommodityHispriceQueryResponseVO QueryCommodityHisprice(CommodityHispriceQueryConditionVO commodityInfoReqVO)
        {
            // Without a current user nothing is sent and null is returned.
            if (CommonMemoryData.GetInstance().GetCurUserInfo() == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("商品历史价格查询出错，用户信息为空");
                return null;
            }
            CommodityHispriceQueryRequestVO tradeReq = new CommodityHispriceQueryRequestVO();

            tradeReq.BFQuery = commodityInfoReqVO.BFQuery;//前查、后查标志
            tradeReq.CommodityID = commodityInfoReqVO.CommodityID;//商品代码
            tradeReq.QueryTotal = commodityInfoReqVO.QueryTotal;//查询条数
            tradeReq.StartDate = commodityInfoReqVO.StartDate;//开始日期

            // The indexer throws when the "DirectsellTrader" key is absent, and the cast throws if
            // the reply is another response type. Both exceptions propagate to the callers' catch
            // blocks.
            CommodityHispriceQueryResponseVO commodityInfoRepVO =(CommodityHispriceQueryResponseVO) DirectsellMemoryData.GetInstance().DirectsellCommunicates["DirectsellTrader"].GetRepsonseVOByRequestVO(tradeReq);

            if (commodityInfoRepVO == null )
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("查询商品历史价格出错，返回包为空");
            }
            else if (commodityInfoRepVO.Result.RetCode < 0)
            {
                DirectsellMemoryData.GetInstance().SetRetMessage(commodityInfoRepVO.Result);
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(string.Format("查询商品历史价格出错：{0}({1})", commodityInfoRepVO.Result.RetMessage, commodityInfoRepVO.Result.RetCode.ToString()));
            }
            return commodityInfoRepVO;
        }
    }
}
