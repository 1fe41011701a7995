/*
 * Runs the 比例配售成交 query for the logged-in user, either synchronously or on the thread pool with a
 * WaitCallback receiving the result list. A single private worker builds the request from the user
 * held in CommonMemoryData and sends it through SaleMemoryData's "SalePurchase" communicator. On a
 * non-negative return code it returns the response's result collection. Otherwise it records the
 * failed Result and returns null.
 */
using System;
using System.Collections.Generic;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;
using System.Threading;
using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO;

namespace SaleService.Service.SaleOperateService
{
    /// <summary>
    /// 比例配售成交查询服务类
    /// </summary>
    public class SaleRadiotradeQueryService
    {

        /// <summary>
        /// 同步查询比例配售成交信息
        /// </summary>
        /// <returns>比例配售成交结果集合</returns>
        public List<SaleRadiotradeQueryResultCollectionVO> QuerySaleRadiotradeBySync()
        {
            // When the worker throws, the error is logged and null comes back, the same value the
            // worker returns for a missing user, a missing response or a negative RetCode.
            try
            {
                return QuerySaleRadiotradeInfo();
            }
            catch (Exception exp)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步查询比例配售成交出错:{0}", exp.Message.ToString()));
                return null;
            }
        }

        /// <summary>
        /// 异步查询比例配售成交信息
        /// </summary>
        /// <param name="callback">回调方法名</param>
        public void QuerySaleRadiotradeByAsync(WaitCallback callback)
        {
            // No condition is needed here, so the WaitCallback itself is the work-item state and
            // is cast back before use.
            ThreadPool.QueueUserWorkItem(QuerySaleRadiotradeInfoState, callback);
        }

        /// <summary>
        /// 异步查询比例配售成交信息状态
        /// </summary>
        /// <param name="o">异步方法执行完回调</param>
        private void QuerySaleRadiotradeInfoState(object o)
        {
            // The query and the callback share this try. If the query throws, the callback never
            // runs and the caller gets no notice. If the callback throws, the error is only
            // logged.
            try
            {
                var callback = (WaitCallback)(o);

                var list = QuerySaleRadiotradeInfo();

                callback(list);
            }
            catch (Exception exp)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(exp.Message.ToString());
            }
        }
        /// <summary>
        /// 查询比例配售成交信息
        /// </summary>
        /// <returns></returns>
        private List<SaleRadiotradeQueryResultCollectionVO> QuerySaleRadiotradeInfo()
        {
            var userInfo = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("比例配售成交查询出错，用户信息为空");
                return null;
            }

            SaleRadiotradeQueryRequestVO requestVO = new SaleRadiotradeQueryRequestVO();
            requestVO.UserID = userInfo.UserID;
            requestVO.SessionID = userInfo.UserLogoedInfo.SessionID.ToString();

            // The response is cast to the expected type. A response of another type throws
            // InvalidCastException, which the calling method's catch handles.
            SaleRadiotradeQueryResponseVO responseVO = (SaleRadiotradeQueryResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SalePurchase"].GetRepsonseVOByRequestVO(requestVO);
            List<SaleRadiotradeQueryResultCollectionVO> list = null;
            if (responseVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("比例配售成交查询出错，返回包为空");
            }
            else
            {
                // Only negative codes count as errors. A code of 0 or above hands back
                // ResultList.ResultCollection as it is.
                if (responseVO.Result.RetCode < 0)
                {
                    SaleMemoryData.GetInstance().SetRetMessage("SalePurchase", responseVO.Result);

                    SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("比例配售成交查询出错：{0}({1})", responseVO.Result.RetMessage, responseVO.Result.RetCode.ToString()));
                }
                else
                {
                    list = responseVO.ResultList.ResultCollection;
                }
            }
            return list;
        }
    }
}
