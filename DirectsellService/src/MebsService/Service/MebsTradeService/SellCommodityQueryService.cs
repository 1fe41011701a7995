/*
 * Fetches the list of quoted sell commodities from the trading server, either synchronously or on
 * a thread-pool thread, and keeps a count between calls. Each request sends
 * DirectsellMemoryData.SellCommodityCount, and each successful reply overwrites it with the count
 * the server returns. Every call therefore depends on the last successful one, and the first call
 * sends "0". Failures are logged, not thrown.
 */
using System;
using DirectsellService;
using SYSCommon.VO.CommonVO;
using System.Threading;
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SYSCommon;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellTradeRequestVO;
using MebsService.VO.MebsTradeVO;

namespace MebsService.Service.MebsTradeService
{
    /// <summary>
    /// 报价商品查询
    /// </summary>
    public class SellCommodityQueryService
    {
        /// <summary>
        /// 查询商品报价
        /// </summary>
        /// <returns>SellCommodityQueryResponseVO对象</returns>
        public SellCommodityQueryResponseVO QuerySellCommodityBySync()
        {
            try
            {
                return QuerySellCommodity();
            }
            catch (Exception e)
            {
               DirectsellMemoryData.GetInstance().DirectsellLogger.Error(e.Message.ToString());
                return null;
            }
        }

        /// <summary>
        /// 异步查询商品报价
        /// </summary>
        /// <param name="callback">委托方法</param>
        public void QuerySellCommodityByAsync(WaitCallback callback)
        {
            
            if (callback == null)
            {
               DirectsellMemoryData.GetInstance().DirectsellLogger.Error("商品报价异步查询出错，参数callback值为null");
                return;
            }

            // This query takes no condition, so the state object carries only the callback.
            WaitCallStateVO waitCallStateVO = new WaitCallStateVO();
          
            waitCallStateVO.CallBack = callback;
            ThreadPool.QueueUserWorkItem(new WaitCallback(QuerySellCommodityState), waitCallStateVO);
        }
        private void QuerySellCommodityState(Object o)
        {
            if (o == null)
            {
               DirectsellMemoryData.GetInstance().DirectsellLogger.Error("商品报价异步查询出错，参数o值为null");
                return;
            }

            // The query and the callback sit in separate try blocks, so the callback still runs,
            // with null, when the query throws.
            WaitCallStateVO waitCallStateVO = o as WaitCallStateVO;
            SellCommodityQueryResponseVO responseVO = null;
            try
            {
                responseVO = QuerySellCommodity();
            }
            catch (Exception e)
            {
               DirectsellMemoryData.GetInstance().DirectsellLogger.Error(e.Message.ToString());
            }

            try
            {
                // If o was not a WaitCallStateVO, waitCallStateVO is null here, and the resulting
                // NullReferenceException is caught and logged without any callback running.
                waitCallStateVO.CallBack.Invoke(responseVO);
            }
            catch (Exception e)
            {
               DirectsellMemoryData.GetInstance().DirectsellLogger.Error(e.Message.ToString());
            }
        }

        private SellCommodityQueryResponseVO QuerySellCommodity()
        {
            SellCommodityQueryRequestVO tradeReq = new SellCommodityQueryRequestVO();

            // Holds the count from the last successful reply. The end of this method replaces it
            // with the server's new count.
            tradeReq.Count = DirectsellMemoryData.GetInstance().SellCommodityCount;

            SellCommodityQueryResponseVO commodityInfoRepVO = (SellCommodityQueryResponseVO)DirectsellMemoryData.GetInstance().DirectsellCommunicates["DirectsellTrader"].GetRepsonseVOByRequestVO(tradeReq);

           // A reply without a result list is treated as empty and its count is not stored, but
           // the reply is still returned to the caller.
           if (commodityInfoRepVO == null || commodityInfoRepVO.ResultList == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("商品报价查询出错：返回包为空");
            }
            else if (commodityInfoRepVO.Result.RetCode < 0)
            {
                DirectsellMemoryData.GetInstance().SetRetMessage(commodityInfoRepVO.Result);
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(string.Format("商品报价查询错误：{0}({1})", commodityInfoRepVO.Result.RetMessage, commodityInfoRepVO.Result.RetCode.ToString()));
            }
            else
            {
                // Written only on success, so an error or empty reply leaves the previous count
                // for the next request.
                DirectsellMemoryData.GetInstance().SellCommodityCount = commodityInfoRepVO.Result.Count;
            }
            return commodityInfoRepVO;
        }
    }
}
