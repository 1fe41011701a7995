/*
 * Looks up the largest quantity the current user may subscribe for a trust plan, over the
 * "SalePurchase" channel, either blocking or on a thread-pool thread with a callback. Both paths
 * go through QuerySalePurchaseMaxqtyInfo. That method adds the logged-in user's ID and session to
 * the plan ID, sends the request and screens the reply. A response is handed back only when its
 * RetCode is zero or above. Every failure becomes null, with the details in the log and, for
 * server errors, also recorded through SetRetMessage.
 */
using System;
using System.Threading;

using SYSCommon;
using SYSCommon.VO.CommonVO;

using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;

using SaleService.VO.SaleOperateVO;

namespace SaleService.Service.SaleOperateService
{
    /// <summary>
    /// 最大可申购量查询服务
    /// </summary>
    public class SalePurchaseMaxqtyQueryService
    {
        /// <summary>
        /// 同步最大可申购量查询
        /// </summary>
        /// <param name="condition">查询条件VO</param>
        /// <returns>查询结果VO</returns>
        public SalePurchaseMaxqtyQueryResponseVO QuerySalePurchaseMaxqtyBySync(SalePurchaseMaxqtyQueryConditionVO condition)
        {
            // A null condition is logged and answered with null, without contacting the server.
            if (condition == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("同步查询最大可申购量出错，参数condition值为null");
                return null;
            }
            try
            {
                // Exceptions from the query, such as a failed response cast, are caught below,
                // logged with their message, and produce null.
                return QuerySalePurchaseMaxqtyInfo(condition);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步查询最大可申购量出错:{0}", ex.Message.ToString()));
            }
            return null;
        }

        /// <summary>
        /// 异步查询最大可申购量
        /// </summary>
        /// <param name="condition">查询条件VO</param>
        /// <param name="callback">回调</param>
        public void QuerySalePurchaseMaxqtyByAsync(SalePurchaseMaxqtyQueryConditionVO condition, WaitCallback callback)
        {
            // Both arguments are required; if either is null, nothing is queued and the callback
            // is never invoked.
            if (condition == null || callback == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步查询最大可申购量出错，参数为null");
                return;
            }
            // Condition and callback are packed into one state object because the pool worker
            // receives a single object.
            WaitCallStateVO callstate = new WaitCallStateVO();
            callstate.RequestCondition = condition;
            callstate.CallBack = callback;
            ThreadPool.QueueUserWorkItem(new WaitCallback(QuerySalePurchaseMaxqtyInfoState), callstate);
        }

        /// <summary>
        /// Runs on a pool thread and invokes the callback there. If the query throws, only the log
        /// records it and the callback is not invoked.
        /// </summary>
        private void QuerySalePurchaseMaxqtyInfoState(object o)
        {
            try
            {
                WaitCallStateVO callstate = (WaitCallStateVO)o;
                SalePurchaseMaxqtyQueryConditionVO condition = (SalePurchaseMaxqtyQueryConditionVO)callstate.RequestCondition;
                SalePurchaseMaxqtyQueryResponseVO result = QuerySalePurchaseMaxqtyInfo(condition);
                callstate.CallBack(result);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
            }
        }

        private SalePurchaseMaxqtyQueryResponseVO QuerySalePurchaseMaxqtyInfo(SalePurchaseMaxqtyQueryConditionVO condition)
        {
            // Without a current user, there is no ID or session to send, so the method stops
            // before building a request.
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("最大可申购量查询出错，用户信息为空");
                return null;
            }
            SalePurchaseMaxqtyQueryRequestVO salePurchaseMaxqtyQueryRequest = new SalePurchaseMaxqtyQueryRequestVO();
            salePurchaseMaxqtyQueryRequest.UserID = userInfo.UserID;
            salePurchaseMaxqtyQueryRequest.TrustPlanID = condition.TrustPlanID;
            // The session ID is sent as a string.
            salePurchaseMaxqtyQueryRequest.SessionID = userInfo.UserLogoedInfo.SessionID.ToString();

            SalePurchaseMaxqtyQueryResponseVO salePurchaseMaxqtyQueryResponse =
                (SalePurchaseMaxqtyQueryResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SalePurchase"].GetRepsonseVOByRequestVO(salePurchaseMaxqtyQueryRequest);

            // Starts as null so that every branch except a successful reply leaves the method
            // returning null.
            SalePurchaseMaxqtyQueryResponseVO responseResult = null;
            if (salePurchaseMaxqtyQueryResponse == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("最大可申购量查询出错，返回包为空");
            }
            else if (salePurchaseMaxqtyQueryResponse.Result.RetCode < 0)
            {
                // On a negative RetCode, the Result is recorded under "SalePurchase" and logged,
                // and the response object itself is not returned.
                SaleMemoryData.GetInstance().SetRetMessage("SalePurchase", salePurchaseMaxqtyQueryResponse.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("最大可申购量查询出错：{0}({1})", salePurchaseMaxqtyQueryResponse.Result.RetMessage, salePurchaseMaxqtyQueryResponse.Result.RetCode.ToString()));
            }
            else
            {
                // Only a non-null reply with a RetCode of zero or more gets here; for example, a
                // RetCode of 0 returns the response, while -3 returns null.
                responseResult = salePurchaseMaxqtyQueryResponse;
            }
            return responseResult;
        }
    }
}
