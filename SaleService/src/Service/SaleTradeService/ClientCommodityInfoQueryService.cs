/*
 * Fetches the client commodity list from the "SaleTrader" communicator, either synchronously or on
 * a thread-pool thread that hands the result to a caller-supplied callback. Both paths run the
 * same private query. It returns an empty list when the response or its result list is missing or
 * the return code is negative; otherwise it stores the collection in
 * SaleMemoryData.ClientCommodityList and returns it. Errors are logged through the shared
 * SaleMemoryData logger.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO;
using SYSCommon.VO.CommonVO;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO;

namespace SaleService.Service.SaleTradeService
{
    /// <summary>
    /// 行情商品信息查询服务
    /// </summary>
    public class ClientCommodityInfoQueryService
    {
        /// <summary>
        /// 行情商品信息同步查询
        /// </summary>
        /// <returns></returns>
        public List<ClientCommodityResultCollectionVO> QueryClientCommodityInfoBySync()
        {
            try
            {
                return QueryClientCommodityInfo();
            }
            catch (Exception e)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(e.Message.ToString());
                // Exceptions from the query are logged and reported as null, unlike the empty list
                // the query returns for a missing or failed response.
                return null;
            }
        }

        /// <summary>
        /// 行情商品信息异步查询方法
        /// </summary>
        /// <param name="callback"></param>
        public void QueryClientCommodityInfoByAsync(WaitCallback callback)
        {
            if (callback == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("行情商品信息异步查询出错，参数callback值为null");
                return;
            }

            // The callback reaches the worker thread inside this state object, passed to
            // QueueUserWorkItem.
            WaitCallStateVO _state = new WaitCallStateVO();
            _state.CallBack = callback;

            ThreadPool.QueueUserWorkItem(new WaitCallback(QueryCommodityInfoState), _state);
        }

        /// <summary>
        /// 行情商品信息异步查询辅助方法
        /// </summary>
        /// <param name="o"></param>
        private void QueryCommodityInfoState(object o)
        {
            if (o == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("行情商品信息异步查询出错，参数o值为null");
                return;
            }

            try
            {
                WaitCallStateVO _state = (WaitCallStateVO)o;
                List<ClientCommodityResultCollectionVO> _clientCommodityList = QueryClientCommodityInfo();

                // The callback receives the list as its object argument on the pool thread; if the
                // cast or query throws, it is not called at all.
                _state.CallBack(_clientCommodityList);
            }
            catch (Exception e)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(e.Message.ToString());
            }
        }

        /// <summary>
        /// 行情商品信息查询
        /// </summary>
        /// <returns></returns>
        private List<ClientCommodityResultCollectionVO> QueryClientCommodityInfo()
        {
            ClientCommodityQueryRequestVO _request = new ClientCommodityQueryRequestVO();
            // A new, unfilled request goes through the SaleTrader communicator, and the reply is
            // cast to the matching response type.
            ClientCommodityQueryResponseVO _response = (ClientCommodityQueryResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SaleTrader"].GetRepsonseVOByRequestVO(_request);

            List<ClientCommodityResultCollectionVO> _clientCommodityList = new List<ClientCommodityResultCollectionVO>();

            if (_response == null || _response.ResultList == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("行情商品信息查询出错：返回包为空");
                return _clientCommodityList;
            }

            // A negative RetCode marks a failed query; the result is stored via SetRetMessage
            // under SaleTrader before an empty list is returned.
            if (_response.Result.RetCode < 0)
            {
                SaleMemoryData.GetInstance().SetRetMessage("SaleTrader", _response.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("行情商品信息查询错误：{0}({1})", _response.Result.RetMessage, _response.Result.RetCode.ToString()));
                return _clientCommodityList;
            }

            _clientCommodityList = _response.ResultList.ResultCollection;
            // The collection read from the response is both returned and kept as SaleMemoryData's
            // commodity list.
            SaleMemoryData.GetInstance().ClientCommodityList = _response.ResultList.ResultCollection;

            return _clientCommodityList;
        }
    }
}
