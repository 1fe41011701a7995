/*
 * Cancels a resale purchase identified by PurchaseID through the "SalePurchase" channel, either
 * synchronously or on a thread-pool thread. Both paths validate their arguments and then call
 * ResaleDeletepurchaseInfo, which pairs the PurchaseID with the logged-in user's ID and session.
 * The async path packs condition and callback into a WaitCallStateVO for the worker to unpack. A
 * response carrying a negative RetCode is still handed back, so callers decide success by checking
 * Result.RetCode.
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
    public class ResaleDeletepurchaseService
    {
        /// <summary>
        /// 同步撤销二次申购
        /// </summary>
        public ResaleDeletepurchaseResponseVO ResaleDeletepurchaseBySync(ResaleDeletepurchaseConditionVO condition)
        {
            // Checked before any work, because ResaleDeletepurchaseInfo reads PurchaseID from the
            // condition without checking it.
            if (null == condition)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("同步撤销二次申购出错，参数condition值为null");
                return null;
            }
            // Exceptions from building or sending the request are logged and become null, like a
            // missing condition, a missing user or an empty response.
            try
            {
                return this.ResaleDeletepurchaseInfo(condition);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步撤销二次申购出错:{0}", ex.Message.ToString()));
                return null;
            }
        }
        /// <summary>
        /// 异步撤销二次申购
        /// </summary>
        public void ResaleDeletepurchaseByAsync(ResaleDeletepurchaseConditionVO condition, WaitCallback callback)
        {
            // Both arguments are required: the worker uses the condition to build the request and
            // the callback to return the result.
            if (null == condition || null == callback)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步撤销二次申购出错，参数为null");
                return;
            }
            // The worker casts RequestCondition back to ResaleDeletepurchaseConditionVO, so the
            // stored type must match.
            WaitCallStateVO state = new WaitCallStateVO();
            state.RequestCondition = condition;
            state.CallBack = callback;
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.ResaleDeletepurchaseInfoState), state);
        }
        private void ResaleDeletepurchaseInfoState(Object o)
        {
            // The request and the callback share one try. If the request throws, the error is
            // logged and the callback is not invoked. A null from a handled failure is still
            // passed to the callback.
            try
            {
                WaitCallStateVO state = (WaitCallStateVO)o;
                ResaleDeletepurchaseConditionVO condition = (ResaleDeletepurchaseConditionVO)state.RequestCondition;
                ResaleDeletepurchaseResponseVO result = this.ResaleDeletepurchaseInfo(condition);
                state.CallBack(result);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
            }
        }
        /// <summary>
        /// 撤销二次申购
        /// </summary>
        private ResaleDeletepurchaseResponseVO ResaleDeletepurchaseInfo(ResaleDeletepurchaseConditionVO condition)
        {
            // Without a logged-in user there is no ID or session to send, so null is returned
            // before any network call.
            UserInfoVO userInfo = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();
            if (null == userInfo)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("撤销二次申购出错，用户信息为空");
                return null;
            }
            ResaleDeletepurchaseRequestVO request = new ResaleDeletepurchaseRequestVO();
            request.UserID = userInfo.UserID;
            // PurchaseID is the only value taken from the caller; identity and session come from
            // the current-user record.
            request.PurchaseID = condition.PurchaseID;
            request.SessionID = userInfo.UserLogoedInfo.SessionID.ToString();

            ResaleDeletepurchaseResponseVO response = (ResaleDeletepurchaseResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SalePurchase"].GetRepsonseVOByRequestVO(request);
            // A null response is logged and returned as null.
            if (null == response)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("撤销二次申购出错，返回包为空");
            }
            else if (response.Result.RetCode < 0)
            {
                // The failure is recorded under "SalePurchase" and logged, yet the response is
                // still returned. For example, RetCode -1 reaches the caller with its RetMessage.
                SaleMemoryData.GetInstance().SetRetMessage("SalePurchase", response.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("撤销二次申购出错：{0}({1})", response.Result.RetMessage, response.Result.RetCode.ToString()));
            }
            return response;
        }
    }
}
