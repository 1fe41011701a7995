/*
 * Fetches a commodity's historical price records from the "SaleDelivery" channel, either blocking
 * the caller or on a thread-pool thread. Both public entry points check their arguments and then
 * share SaleCommodityHispriceQueryInfo, which maps the condition to a protocol request and logs
 * any failure. The async path packs the condition and callback into a WaitCallStateVO, which
 * SaleCommodityHispriceQueryInfoState unpacks on the pool thread. A reply with a negative RetCode
 * is still returned, so callers must inspect its Result themselves.
 */
namespace SaleService.Service.SaleOperateService
{
    using System;
    using System.Threading;
    using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO;
    using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;
    using SaleService.VO.SaleOperateVO;
    using SYSCommon.VO.CommonVO;

    /// <summary>
    /// 查询商品历史价格
    /// </summary>
	public class SaleCommodityHispriceQueryService
    {
        /// <summary>
        /// 查询商品历史价格信息
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>返回SaleCommodityHispriceQueryResponseVO类型的应答对象，出错返回null</returns>
        public SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO.SaleCommodityHispriceQueryResponseVO SaleCommodityHispriceQueryBySync(
            SaleCommodityHispriceQueryConditionVO condition)
        {
            if (condition == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("同步查询商品历史价格出错，参数condition值为null");
                return null;
            }
            // Exceptions from mapping the request, sending it or casting the reply are logged and
            // turned into null. A null return therefore covers both a null condition and a thrown
            // error.
            try
            {
                return SaleCommodityHispriceQueryInfo(condition);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步查询商品历史价格出错:{0}", ex.Message.ToString()));
                return null;
            }
        }

        /// <summary>
        /// 异步查询商品历史价格信息
        /// </summary>
        /// <param name="condition">SaleCommodityHispriceQueryConditionVO类型的对象的引用</param>
        /// <param name="callback">回调的方法名称</param>
        public void SaleCommodityHispriceQueryByAsync(SaleCommodityHispriceQueryConditionVO condition, WaitCallback callback)
        {
            if (condition == null || callback == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步查询商品历史价格出错，参数为null");
                return;
            }
            // QueueUserWorkItem hands the worker a single object, so the condition and the
            // callback travel together in one state object.
            WaitCallStateVO state = new WaitCallStateVO();
            state.RequestCondition = condition;
            state.CallBack = callback;
            ThreadPool.QueueUserWorkItem(SaleCommodityHispriceQueryInfoState, state);
        }

        /// <summary>
        /// 异步查询商品历史价格信息的回调方法实现体
        /// </summary>
        /// <param name="o">线程调用的参数</param>
        private void SaleCommodityHispriceQueryInfoState(object o)
        {
            try
            {
                // If the query throws, the exception is logged and the callback is never invoked.
                // A throw from the callback itself lands in the same handler.
                WaitCallStateVO state = (WaitCallStateVO)o;
                SaleCommodityHispriceQueryConditionVO request = (SaleCommodityHispriceQueryConditionVO)state.RequestCondition;
                SaleCommodityHispriceQueryResponseVO response = SaleCommodityHispriceQueryInfo(request);
                state.CallBack(response);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
            }
        }

        /// <summary>
        /// 查询商品历史价格信息
        /// </summary>
        /// <param name="condition">SaleCommodityHispriceQueryConditionVO类型的对象的引用</param>
        /// <returns>返回SaleCommodityHispriceQueryResponseVO类型的应答对象，无应答返回null</returns>
        private SaleCommodityHispriceQueryResponseVO SaleCommodityHispriceQueryInfo(SaleCommodityHispriceQueryConditionVO condition)
        {
            #region 查询商品历史价格
            
            SaleCommodityHispriceQueryRequestVO request = new SaleCommodityHispriceQueryRequestVO();
            request.CommodityID = condition.Commodity;
            request.StartTime = condition.StartTime;
            // Convert.ToInt16 and Convert.ToInt64 throw OverflowException for values outside their
            // ranges. For example, a RecordCount of 20 becomes 20L, while a Direction of 40000
            // does not fit in Int16 and ends in the caller's catch.
            request.Direction = Convert.ToInt16(condition.Direction);
            request.RecordCount = Convert.ToInt64(condition.RecordCount);
            // The cast expects the "SaleDelivery" channel to answer this request with a
            // SaleCommodityHispriceQueryResponseVO; any other reply type throws
            // InvalidCastException.
            SaleCommodityHispriceQueryResponseVO response = (SaleCommodityHispriceQueryResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SaleDelivery"].GetRepsonseVOByRequestVO(request);
            if (response == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("查询商品历史价格出错，返回包为空");
            }
            else if (response.Result.RetCode < 0)
            {
                SaleMemoryData.GetInstance().SetRetMessage("SaleDelivery", response.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("查询商品历史价格出错：{0}({1})",
                    response.Result.RetMessage, response.Result.RetCode.ToString()));
            }

            return response;

            #endregion


        }
    }
}
