/*
 * Queries seller commodity information from the "SaleTrader" communicator, either synchronously or
 * on a thread-pool thread that reports through a callback. Unlike the user-scoped queries, the
 * request carries no user or session. It sends the count held in
 * SaleMemoryData.SellCommodityCount, and after a successful reply that count is overwritten with
 * the reply's Result.Count. Consecutive calls are therefore linked through this shared field. The
 * whole response object is returned even when the reply reports a failure, so callers must check
 * its Result and ResultList themselves.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using SYSCommon.VO.CommonVO;

namespace SaleService.Service
{
    public class SellCommodityInfoQueryService
    {
        /// <summary>
        /// Returns null on an exception or a null reply. A reply with a negative RetCode is
        /// returned intact, not as null.
        /// </summary>
        public SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO.SellCommodityQueryResponseVO QuerySellCommodityInfoBySync()
        {
            try
            {
                return SellQueryCommodityInfo();
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
                return null;
            }
        }

        /// <summary>
        /// 卖方商品异步查询
        /// </summary>
        /// <param name="callback"></param>
        public void QuerySellCommodityInfoByAsync(WaitCallback callback)
        {
            // A null callback is logged and no work is queued.
            if (callback == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("卖方商品信息异步查询出错，参数callback值为null");
                return;
            }

            WaitCallStateVO waitCallbackStateVO = new WaitCallStateVO();
            waitCallbackStateVO.CallBack = callback;
            ThreadPool.QueueUserWorkItem(new WaitCallback(QuerySellCommodityInfoState), waitCallbackStateVO);
        }

        /// <summary>
        /// Pool-thread worker. The callback receives the response, or null if
        /// SellQueryCommodityInfo throws.
        /// </summary>
        private void QuerySellCommodityInfoState(object o)
        {
            if (o == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("卖方商品信息异步查询出错，参数o值为null");
                return;
            }
            WaitCallStateVO waitCallbackStateVO = (WaitCallStateVO)o;

            try
            {
                SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO.SellCommodityQueryResponseVO sellCommodityQueryResponseVO = SellQueryCommodityInfo();

                waitCallbackStateVO.CallBack(sellCommodityQueryResponseVO);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
                waitCallbackStateVO.CallBack(null);
            }
        }

        private SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO.SellCommodityQueryResponseVO SellQueryCommodityInfo()
        {
            //发送查询请求包
            SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO.SellCommodityQueryRequestVO sellCommodityQueryRequestVO = new SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO.SellCommodityQueryRequestVO();
            // Sends the count stored by the previous successful call. For example, if the last
            // reply had Result.Count 15, this request goes out with Count 15.
            sellCommodityQueryRequestVO.Count = SaleMemoryData.GetInstance().SellCommodityCount;

            SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO.SellCommodityQueryResponseVO sellCommodityQueryResponseVO = (SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO.SellCommodityQueryResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SaleTrader"].GetRepsonseVOByRequestVO(sellCommodityQueryRequestVO);

            //得到卖方商品信息
            List<SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO.SellCommodityResultCollectionVO> sellCommodityResultCollectionVOList = new List<SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO.SellCommodityResultCollectionVO>();

            // A null reply or null ResultList is only logged; nothing in shared state changes.
            if (sellCommodityQueryResponseVO == null || sellCommodityQueryResponseVO.ResultList == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("卖方商品信息查询出错：返回包为空");
            }
            else if (sellCommodityQueryResponseVO.Result.RetCode < 0)
            {
                SaleMemoryData.GetInstance().SetRetMessage("SaleTrader", sellCommodityQueryResponseVO.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("卖方商品信息查询错误：{0}({1})", sellCommodityQueryResponseVO.Result.RetMessage, sellCommodityQueryResponseVO.Result.RetCode.ToString()));
            }
            else
            {
                // Only a successful reply updates the shared count that the next request will
                // send.
                SaleMemoryData.GetInstance().SellCommodityCount = sellCommodityQueryResponseVO.Result.Count;
                sellCommodityResultCollectionVOList = sellCommodityQueryResponseVO.ResultList.ResultCollection;
            }
            // The same response object is returned from every branch, so callers see failed
            // replies as well as successful ones.
            return sellCommodityQueryResponseVO;
        }
    }
}
