/*
 * Loads the 比例配售 entries for the logged-in user, either on the caller's thread or on a thread-pool
 * thread that reports through a WaitCallback. Both paths use one worker. It sends the user ID and
 * session from CommonMemoryData through SaleMemoryData's "SalePurchase" communicator and returns
 * the result collection when the return code is non-negative. All failure paths give null, and
 * server-side errors are also stored with SetRetMessage.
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
    /// 比例配售类
    /// </summary>
    public class SaleRatioassignQueryService
    {
        /// <summary>
        /// 同步查询比例配售信息
        /// </summary>
        /// <returns></returns>
        public List<SaleRatioassignQueryResultCollectionVO> QuerySaleRatioassignBySync()
        {
            // Thrown errors, for example from the response cast or from a missing UserLogoedInfo,
            // are logged and reported as null.
            try
            {
                return QuerySaleRatioassignInfo();
            }
            catch (Exception exp)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步查询比例配售出错:{0}", exp.Message.ToString()));
                return null;
            }
        }

        /// <summary>
        /// 异步查询比例配售信息
        /// </summary>
        /// <param name="callback"></param>
        public void QuerySaleRatioassignByAsync(WaitCallback callback)
        {
            // The WaitCallback doubles as the work-item state, and QuerySaleRatioassignInfoState
            // casts it back.
            ThreadPool.QueueUserWorkItem(QuerySaleRatioassignInfoState, callback);
        }

        /// <summary>
        /// 异步查询比例配售信息状态
        /// </summary>
        /// <param name="o">异步方法执行完回调</param>
        private void QuerySaleRatioassignInfoState(object o)
        {
            // Because the callback call sits in the same try as the query, a query exception means
            // the callback is not called. A callback exception is only logged.
            try
            {
                var callback = (WaitCallback)(o);

                var list = QuerySaleRatioassignInfo();

                callback(list);
            }
            catch (Exception exp)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(exp.Message.ToString());
            }
        }
        /// <summary>
        /// 查询比例配售信息
        /// </summary>
        /// <returns></returns>
        private List<SaleRatioassignQueryResultCollectionVO> QuerySaleRatioassignInfo()
        {
            var userInfo = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("比例配售查询出错，用户信息为空");
                return null;
            }

            SaleRatioassignQueryRequestVO requestVO = new SaleRatioassignQueryRequestVO();
            requestVO.UserID = userInfo.UserID;
            requestVO.SessionID = userInfo.UserLogoedInfo.SessionID.ToString();

            // All operations in this group share the "SalePurchase" communicator entry in
            // SaleCommunicates. The returned object is cast to this query's response type.
            SaleRatioassignQueryResponseVO responseVO = (SaleRatioassignQueryResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SalePurchase"].GetRepsonseVOByRequestVO(requestVO);

            List<SaleRatioassignQueryResultCollectionVO> list = null;
            if (responseVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("比例配售查询出错，返回包为空");
            }
            else
            {
                // The code is split at zero. Negative codes store the Result for later display and
                // log it, leaving the list null. Zero or above returns
                // ResultList.ResultCollection.
                if (responseVO.Result.RetCode < 0)
                {
                    SaleMemoryData.GetInstance().SetRetMessage("SalePurchase", responseVO.Result);

                    SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("比例配售查询出错：{0}({1})", responseVO.Result.RetMessage, responseVO.Result.RetCode.ToString()));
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
