/*
 * Fetches the logged-in user's resale application list from the "SalePurchase" channel, either on
 * the caller's thread or on a thread-pool thread. Both public entry points go through
 * QueryResaleApplyInfo. It builds a request from the current user's ID and session, sends it, and
 * unwraps the result collection. The async path passes the caller's WaitCallback itself as the
 * work item's state, and the worker casts it back before invoking it. Failures are logged and
 * reach the caller as a null list, not as an exception.
 */
using System;
using System.Collections.Generic;
using System.Threading;

using SYSCommon.VO.CommonVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;
using SaleProtocol.Zenvovel.VO.SaleRequestVO;
using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO;

namespace SaleService.Service.SaleOperateService
{
    public class ResaleApplyQueryService
    {
        /// <summary>
        /// 同步查询二次发行申购
        /// </summary>
        public List<ResaleApplyQueryResultCollectionVO> QueryResaleApplyBySync()
        {
            // Any exception thrown while building or sending the request is logged and becomes a
            // null return. Null is also what comes back when no user is logged in or the server
            // reports an error.
            try
            {
                return this.QueryResaleApplyInfo();
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步查询二次发行申购出错:{0}", ex.Message.ToString()));
                return null;
            }
        }
        /// <summary>
        /// 异步查询二次发行申购
        /// </summary>
        public void QueryResaleApplyByAsync(WaitCallback callback)
        {
            // There is no separate state object: the callback is the state, and
            // QueryResaleApplyInfoState casts it back to WaitCallback.
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.QueryResaleApplyInfoState), callback);
        }
        private void QueryResaleApplyInfoState(Object o)
        {
            // Declared outside the first try so that the callback still runs, with null, when the
            // query throws.
            List<ResaleApplyQueryResultCollectionVO> result = null;
            try
            {
                result = this.QueryResaleApplyInfo();
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
            }
            // A separate try keeps an exception thrown by the caller's callback from escaping onto
            // the thread-pool thread.
            try
            {
                WaitCallback callback = (WaitCallback)o;
                // Runs on a thread-pool thread and receives null if the query throws.
                callback(result);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
            }
        }
        /// <summary>
        /// 查询二次发行申购
        /// </summary>
        private List<ResaleApplyQueryResultCollectionVO> QueryResaleApplyInfo()
        {
            // The request depends on shared login state. With no current user, null is returned
            // without contacting the server.
            UserInfoVO userInfo = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();
            if (null == userInfo)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("二次发行申购查询出错，用户信息为空");
                return null;
            }
            ResaleApplyQueryRequestVO request = new ResaleApplyQueryRequestVO();
            request.UserID = userInfo.UserID;
            request.SessionID = userInfo.UserLogoedInfo.SessionID.ToString();

            ResaleApplyQueryResponseVO response = (ResaleApplyQueryResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SalePurchase"].GetRepsonseVOByRequestVO(request);
            List<ResaleApplyQueryResultCollectionVO> result = null;
            if (null == response)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("二次发行申购查询出错，返回包为空");
            }
            else if (response.Result.RetCode < 0)
            {
                // A negative RetCode marks a server-side failure. The Result is passed to
                // SetRetMessage under the "SalePurchase" key, then logged, and null is returned.
                // For example, RetCode -1 yields null, while 0 falls through to the else branch.
                SaleMemoryData.GetInstance().SetRetMessage("SalePurchase", response.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("二次发行申购查询出错：{0}({1})", response.Result.RetMessage, response.Result.RetCode.ToString()));
            }
            else
            {
                // Only a non-negative RetCode reaches here, and the collection is returned
                // unfiltered.
                result = response.ResultList.ResultCollection;
            }
            return result;
        }
    }
}
