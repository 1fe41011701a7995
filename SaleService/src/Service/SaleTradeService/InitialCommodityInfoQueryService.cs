/*
 * Queries the default commodity information through the trading communicator registered as
 * SaleTrader, either on the caller's thread or on a thread-pool thread that hands the result to a
 * callback. Both paths run one private query, which sends an empty request, checks the reply and,
 * on success, writes the transfer-count limit and the commodity list into the shared singletons
 * for later readers.
 */
using System;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO;
using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO;
using UtilLog;
using System.Threading;
using SYSCommon.VO.CommonVO;

namespace SaleService.Service.SaleTradeService
{
    public class InitialCommodityInfoQueryService
    {
        /// <summary>
        /// 买卖商品的默认商品信息查询
        /// </summary>
        public InitialCommodityQueryResponseVO QueryInitialCommodityInfoBySync()
        {
            // Any exception from the query is logged and becomes a null return, so a null result
            // here can mean either a thrown failure or a missing reply.
            try
            {
                return InitialQueryCommodityInfo();
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
                return null;
            }
        }

        /// <summary>
        /// 买卖商品的默认商品信息异步查询
        /// </summary>
        public void QueryInitialCommodityInfoByAsync(WaitCallback callback)
        {
            if (callback == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("卖方商品信息异步查询出错，参数callback值为null");
                return;
            }

            // The state object carries only the callback, because the initial query takes no
            // input.
            WaitCallStateVO waitCallState = new WaitCallStateVO();
            waitCallState.CallBack = callback;

            ThreadPool.QueueUserWorkItem(new WaitCallback(QueryInitialCommodityInfoState), waitCallState);
        }

        private void QueryInitialCommodityInfoState(Object o)
        {
            // When the state comes from QueryInitialCommodityInfoByAsync it is never null, since
            // it is created just before queuing.
            if (o == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("卖方商品信息异步查询出错，参数o值为null");
                return;
            }

            WaitCallStateVO waitCallState = (WaitCallStateVO)o;

            // Once past the null check, the callback receives either the reply or, after a logged
            // exception, null, so a waiting caller still gets an answer.
            try
            {
                InitialCommodityQueryResponseVO initialCommodityQueryResponseVO = InitialQueryCommodityInfo();
                waitCallState.CallBack(initialCommodityQueryResponseVO);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
                waitCallState.CallBack(null);
            }
        }

        /// <summary>
        /// 初始加载时用的查询
        /// </summary>
        private InitialCommodityQueryResponseVO InitialQueryCommodityInfo()
        {
            //创建请求
            InitialCommodityQueryRequestVO initialCommodityQueryRequestVO = new InitialCommodityQueryRequestVO();

            //发送请求
            InitialCommodityQueryResponseVO initialCommodityQueryResponseVO = (InitialCommodityQueryResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SaleTrader"].GetRepsonseVOByRequestVO(initialCommodityQueryRequestVO);

            //处理返回包
            if (initialCommodityQueryResponseVO == null || initialCommodityQueryResponseVO.ResultList == null)
            {
                // The value returned here may be non-null with a null ResultList, so callers must
                // check both before reading results.
                SaleMemoryData.GetInstance().SaleLogger.Error("默认商品信息查询出错：返回包为空");
                return initialCommodityQueryResponseVO;
            }

            // A negative RetCode marks a failed query: the result is recorded under the SaleTrader
            // key and the reply is returned unchanged, so callers must check RetCode as well.
            if (initialCommodityQueryResponseVO.Result.RetCode < 0)
            {
                SaleMemoryData.GetInstance().SetRetMessage("SaleTrader", initialCommodityQueryResponseVO.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("默认商品信息查询错误：{0}({1})", initialCommodityQueryResponseVO.Result.RetMessage, initialCommodityQueryResponseVO.Result.RetCode.ToString()));
                return initialCommodityQueryResponseVO;
            }

            //全局转让记笔数限制数量
            SaleMemoryData.GetInstance().TranscribeCount = initialCommodityQueryResponseVO.Result.TranscribeCount;

            //商品信息
            SYSCommon.CommonMemoryData.GetInstance().InitialCommodityInfo = initialCommodityQueryResponseVO.ResultList.ResultCollection;

            // The shared values are written only after both checks pass, so a failed or empty
            // reply leaves the previous transcribe count and commodity list in place.
            return initialCommodityQueryResponseVO;
        }
    }
}
