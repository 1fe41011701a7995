/*
 * Queries the largest resale quantity the logged-in user may apply for under a given sale plan,
 * using the "SalePurchase" channel. It can run synchronously or on a thread-pool thread. Both
 * paths validate their arguments and call QueryResalePurchaseMaxqtyInfo, which sends the
 * SalePlanID together with the current user's ID and session. The async path carries condition and
 * callback in a WaitCallStateVO. The whole response is returned even when its RetCode is negative,
 * so callers must check Result.RetCode before reading the quantity.
 */
using System;
using System.Threading;

using SYSCommon.VO.CommonVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;
using SaleProtocol.Zenvovel.VO.SaleRequestVO;
using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO;

using SaleService.VO.SaleOperateVO;

namespace SaleService.Service.SaleOperateService
{
    public class ResalePurchaseMaxqtyQueryService
    {
        /// <summary>
        /// 同步查询最大可申购量
        /// </summary>
        public ResalePurchaseMaxqtyQueryResponseVO QueryResalePurchaseMaxqtyBySync(ResalePurchaseMaxqtyQueryConditionVO condition)
        {
            // Checked first because QueryResalePurchaseMaxqtyInfo reads SalePlanID from the
            // condition without checking it.
            if (null == condition)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("同步查询最大可申购量出错，参数condition值为null");
                return null;
            }
            // Exceptions from building or sending the request are logged and returned as null, the
            // same value used for a missing condition, a missing user or an empty response.
            try
            {
                return this.QueryResalePurchaseMaxqtyInfo(condition);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步查询最大可申购量出错:{0}", ex.Message.ToString()));
                return null;
            }
        }
        /// <summary>
        /// 异步查询最大可申购量
        /// </summary>
        public void QueryResalePurchaseMaxqtyByAsync(ResalePurchaseMaxqtyQueryConditionVO condition, WaitCallback callback)
        {
            // Both arguments are required: the condition to build the request, and the callback to
            // deliver the response.
            if (null == condition || null == callback)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步查询最大可申购量出错，参数为null");
                return;
            }
            // The worker casts RequestCondition back to ResalePurchaseMaxqtyQueryConditionVO, so
            // the stored type must match.
            WaitCallStateVO state = new WaitCallStateVO();
            state.RequestCondition = condition;
            state.CallBack = callback;
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.QueryResalePurchaseMaxqtyInfoState), state);
        }
        private void QueryResalePurchaseMaxqtyInfoState(Object o)
        {
            // The query and the callback share one try. If the query throws, the error is logged
            // and the callback is not invoked. A null from a handled failure is still delivered to
            // the callback.
            try
            {
                WaitCallStateVO state = (WaitCallStateVO)o;
                ResalePurchaseMaxqtyQueryConditionVO condition = (ResalePurchaseMaxqtyQueryConditionVO)state.RequestCondition;
                ResalePurchaseMaxqtyQueryResponseVO result = this.QueryResalePurchaseMaxqtyInfo(condition);
                state.CallBack(result);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
            }
        }
        /// <summary>
        /// 查询最大可申购量
        /// </summary>
        private ResalePurchaseMaxqtyQueryResponseVO QueryResalePurchaseMaxqtyInfo(ResalePurchaseMaxqtyQueryConditionVO condition)
        {
            // A missing current user ends the query with null before contacting the server.
            UserInfoVO userInfo = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();
            if (null == userInfo)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("最大可申购量查询出错，用户信息为空");
                return null;
            }
            ResalePurchaseMaxqtyQueryRequestVO request = new ResalePurchaseMaxqtyQueryRequestVO();
            request.UserID = userInfo.UserID;
            // SalePlanID selects which plan the limit is asked for; identity and session come from
            // the shared current-user record.
            request.SalePlanID = condition.SalePlanID;
            request.SessionID = userInfo.UserLogoedInfo.SessionID.ToString();

            ResalePurchaseMaxqtyQueryResponseVO response = (ResalePurchaseMaxqtyQueryResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SalePurchase"].GetRepsonseVOByRequestVO(request);
            // A null response is logged and passed back as null.
            if (null == response)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("最大可申购量查询出错，返回包为空");
            }
            else if (response.Result.RetCode < 0)
            {
                // A negative RetCode is recorded under "SalePurchase" and logged, but the response
                // is still returned. For example, RetCode -2 reaches the caller, and any quantity
                // it holds should not be trusted without checking the code.
                SaleMemoryData.GetInstance().SetRetMessage("SalePurchase", response.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("最大可申购量查询出错：{0}({1})", response.Result.RetMessage, response.Result.RetCode.ToString()));
            }
            return response;
        }
    }
}
