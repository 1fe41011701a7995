/*
 * Fetches the current user's direct recommendation list from the "SaleTrader" channel. The caller
 * can block for it or get it through a callback run on a thread-pool thread. Both paths share one
 * private query, which needs a logged-in user and loaded sale user data, sends a request carrying
 * the user ID and session ID, and keeps only the result collection when RetCode is not negative.
 * Every failure logs and ends in null, so a null list means the query did not succeed.
 */
using System;
using System.Collections.Generic;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO;
using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO;
using System.Threading;
namespace SaleService.Service.SaleTradeService
{
    /// <summary>
    /// 直推查询服务
    /// </summary>
    public class RecommendFirmQueryService
    {
        /// <summary>
        /// 按同步的方式中获取返回值
        /// </summary>
        /// <returns>返回直推查询结果信息</returns>
        public List<RecommendFirmQueryResultCollectionVO> QueryRecommendFirmBySync()
        {
            // Exceptions from the query, such as a failed cast of the response, are logged and
            // turned into null for the sync caller.
            try
            {
                return QueryRecommendFirmInfo();
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步查询直推出错:{0}", ex.Message.ToString()));
                return null;
            }
        }

        /// <summary>
        /// 异步方式中获取返回值
        /// </summary>
        /// <param name="callback">回调方法</param>
        public void QueryRecommendFirmByAsync(WaitCallback callback)
        {
            // The caller's callback is passed as the work item's state and cast back by
            // QueryRecommendFirmInfoState. This method returns at once, and the callback runs
            // later on a pool thread.
            WaitCallback callBackWaitCallback = new WaitCallback(QueryRecommendFirmInfoState);
            System.Threading.ThreadPool.QueueUserWorkItem(callBackWaitCallback, callback);
        }

        /// <summary>
        /// 获取直推查询信息
        /// </summary>
        /// <param name="o">客户端参数</param>
        private void QueryRecommendFirmInfoState(object o)
        {
            try
            {
                WaitCallback callback = (WaitCallback)o;

                List<RecommendFirmQueryResultCollectionVO> saleTemporaryorRationQueryResults = QueryRecommendFirmInfo();

                // The callback receives the list, or null on failure. If the query or the callback
                // throws, the catch only logs, and the callback may never have been called.
                callback(saleTemporaryorRationQueryResults);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
            }
        }

        /// <summary>
        /// 直推列表
        /// </summary>
        /// <returns>成功返回直推列表，失败返回null</returns>
        private List<RecommendFirmQueryResultCollectionVO> QueryRecommendFirmInfo()
        {
            // The user info and the sale user data must both exist; if either is null, no request
            // is sent and null is returned.
            SYSCommon.VO.CommonVO.UserInfoVO userInfoVO = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfoVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("直推查询出错，用户信息为空");
                return null;
            }
            SaleService.VO.UserDataVO userDateVO = SaleMemoryData.GetInstance().GetUserDataInfo();
            if (userDateVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("直推查询出错，用户数据为空");
                return null;
            }
            RecommendFirmQueryRequestVO reacomFirmQueryRequestVO = new RecommendFirmQueryRequestVO();
            reacomFirmQueryRequestVO.UserID = userInfoVO.UserID;
            // Unlike the ration services, SessionID is assigned directly without ToString, so the
            // request's field takes the session value in its own type.
            reacomFirmQueryRequestVO.SessionID = userInfoVO.UserLogoedInfo.SessionID;
            //发送查询请求包
            RecommendFirmQueryResponseVO responseVO = (RecommendFirmQueryResponseVO)(SaleMemoryData.GetInstance().SaleCommunicates["SaleTrader"].GetRepsonseVOByRequestVO(reacomFirmQueryRequestVO));

            List<RecommendFirmQueryResultCollectionVO> saleTemporaryorRationQueryResults = null;

            // A missing response is logged. A negative RetCode is stored through SetRetMessage
            // under "SaleTrader" and logged; for example, "X" with code -1 logs "直推查询出错：X(-1)".
            // Zero or above counts as success.
            if (responseVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("直推查询出错，返回包为空");
            }
            else if (responseVO.Result.RetCode < 0)
            {
                SaleMemoryData.GetInstance().SetRetMessage("SaleTrader", responseVO.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("直推查询出错：{0}({1})", responseVO.Result.RetMessage, responseVO.Result.RetCode.ToString()));
            }
            else
            {
                // Only the result collection is returned, so on success the caller never sees the
                // response's RetCode or RetMessage.
                saleTemporaryorRationQueryResults = responseVO.ResultList.ResultCollection;
            }

            return saleTemporaryorRationQueryResults;
        }
    }
}
