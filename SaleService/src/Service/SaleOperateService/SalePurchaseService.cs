/*
 * Submits a subscription for a commodity under a trust plan over the "SalePurchase" channel,
 * either blocking or on a thread-pool thread that reports through a callback. Both entry points
 * call SalePurchaseInfo, which combines the current user's ID and session with the plan, commodity
 * and quantity from the condition. Null input, a missing user, a null reply or an exception all
 * produce null. A server-side error still returns the response, after its Result has been recorded
 * through SetRetMessage and logged.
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
    /// 商品申购服务
    /// </summary>
    public class SalePurchaseService
    {
        /// <summary>
        /// 同步商品申购
        /// </summary>
        /// <param name="condition">查询条件VO</param>
        /// <returns>查询结果VO</returns>
        public SalePurchaseResponseVO SalePurchaseBySync(SalePurchaseConditionVO condition)
        {
            // A null condition is logged and returns null before anything is sent.
            if (condition == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("同步商品申购出错，参数condition值为null");
                return null;
            }
            try
            {
                // Any exception while building, sending or casting is logged below and the method
                // returns null.
                return SalePurchaseInfo(condition);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步商品申购出错:{0}", ex.Message.ToString()));
            }
            return null;
        }

        /// <summary>
        /// 异步商品申购
        /// </summary>
        /// <param name="condition">查询条件VO</param>
        /// <param name="callback">回调</param>
        public void SalePurchaseByAsync(SalePurchaseConditionVO condition, WaitCallback callback)
        {
            // With a null condition or callback, the work item is not queued and the callback
            // never runs.
            if (condition == null || callback == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步商品申购出错，参数为null");
                return;
            }
            // The state object is the only way to hand both the condition and the callback to the
            // pool worker.
            WaitCallStateVO callstate = new WaitCallStateVO();
            callstate.RequestCondition = condition;
            callstate.CallBack = callback;
            ThreadPool.QueueUserWorkItem(new WaitCallback(SalePurchaseInfoState), callstate);
        }

        /// <summary>
        /// Executes on a pool thread. A thrown query skips the callback, and an exception raised by
        /// the callback itself is also only logged.
        /// </summary>
        private void SalePurchaseInfoState(object o)
        {
            try
            {
                WaitCallStateVO callstate = (WaitCallStateVO)o;
                SalePurchaseConditionVO condition = (SalePurchaseConditionVO)callstate.RequestCondition;
                SalePurchaseResponseVO result = SalePurchaseInfo(condition);
                callstate.CallBack(result);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
            }
        }

        private SalePurchaseResponseVO SalePurchaseInfo(SalePurchaseConditionVO condition)
        {
            // The user ID and session come from the current login, not from the condition, and a
            // missing user ends the call with null.
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("商品申购出错，用户信息为空");
                return null;
            }
            SalePurchaseRequestVO salePurchaseRequest = new SalePurchaseRequestVO();
            salePurchaseRequest.UserID = userInfo.UserID;
            salePurchaseRequest.TrustPlanID = condition.TrustPlanID;
            salePurchaseRequest.CommodityID = condition.CommodityID;            
            // The quantity is passed through as given; no range or sign check is made here.
            salePurchaseRequest.SaleQty = condition.SaleQty;
            salePurchaseRequest.SessionID = userInfo.UserLogoedInfo.SessionID.ToString();

            // Sent on the "SalePurchase" channel and cast to SalePurchaseResponseVO; a reply of
            // another type throws and ends as null in the public callers.
            SalePurchaseResponseVO salePurchaseResponse =
                (SalePurchaseResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SalePurchase"].GetRepsonseVOByRequestVO(salePurchaseRequest);

            if (salePurchaseResponse == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("商品申购出错，返回包为空");
            }
            else if (salePurchaseResponse.Result.RetCode < 0)
            {
                // A negative RetCode is recorded under "SalePurchase" through SetRetMessage, then
                // its message and code are logged.
                SaleMemoryData.GetInstance().SetRetMessage("SalePurchase", salePurchaseResponse.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("商品申购出错：{0}({1})", salePurchaseResponse.Result.RetMessage, salePurchaseResponse.Result.RetCode.ToString()));
            }
            // Returned even for a negative RetCode, so callers must read Result.RetCode to tell a
            // rejected subscription from an accepted one.
            return salePurchaseResponse;
        }
    }
}
