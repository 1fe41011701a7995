/*
 * Submits a resale application for a sale plan and quantity to the "SalePurchase" channel, either
 * synchronously or on a thread-pool thread. Both paths check their arguments and then call
 * ResaleApplyInfo. It combines the caller's SalePlanID and ApplyQty with the logged-in user's ID
 * and session into one request. The async path bundles the condition and callback into a
 * WaitCallStateVO so the worker can recover both from the single state object. Unlike the list
 * queries, a response with a negative RetCode is still returned, so callers must check
 * Result.RetCode themselves.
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
    public class ResaleApplyService
    {
        /// <summary>
        /// 同步二次发行申购
        /// </summary>
        public ResaleApplyResponseVO ResaleApplyBySync(ResaleApplyConditionVO condition)
        {
            // Rejected before any request is built, because ResaleApplyInfo reads SalePlanID and
            // ApplyQty from the condition without checking it.
            if (null == condition)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("同步二次发行申购出错，参数condition值为null");
                return null;
            }
            // Exceptions from building or sending the request are logged and returned as null.
            // Null is the same value used for a missing condition, a missing user or an empty
            // response.
            try
            {
                return this.ResaleApplyInfo(condition);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步二次发行申购出错:{0}", ex.Message.ToString()));
                return null;
            }
        }
        /// <summary>
        /// 异步二次发行申购
        /// </summary>
        public void ResaleApplyByAsync(ResaleApplyConditionVO condition, WaitCallback callback)
        {
            // Both are checked before queuing: the worker needs the condition to build the request
            // and the callback to deliver the result.
            if (null == condition || null == callback)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步二次发行申购出错，参数为null");
                return;
            }
            // ResaleApplyInfoState casts RequestCondition back to ResaleApplyConditionVO, so the
            // type stored here must match that cast.
            WaitCallStateVO state = new WaitCallStateVO();
            state.RequestCondition = condition;
            state.CallBack = callback;
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.ResaleApplyInfoState), state);
        }
        private void ResaleApplyInfoState(Object o)
        {
            try
            {
                // The outer try catches a failed cast or an exception thrown inside the callback,
                // and logs it so nothing escapes the thread-pool thread.
                WaitCallStateVO state = (WaitCallStateVO)o;
                ResaleApplyConditionVO condition = (ResaleApplyConditionVO)state.RequestCondition;
                ResaleApplyResponseVO result = null;
                try
                {
                    result = this.ResaleApplyInfo(condition);
                }
                catch (Exception ex)
                {
                    SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("异步二次发行申购出错:{0}", ex.Message.ToString()));
                }
                // If the request throws, the error is logged and the callback receives null.
                state.CallBack(result);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
            }
        }
        /// <summary>
        /// 二次发行申购
        /// </summary>
        private ResaleApplyResponseVO ResaleApplyInfo(ResaleApplyConditionVO condition)
        {
            // Without a logged-in user there is no ID or session to send, so null is returned
            // before any network call.
            UserInfoVO userInfo = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();
            if (null == userInfo)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("二次发行申购出错，用户信息为空");
                return null;
            }
            ResaleApplyRequestVO request = new ResaleApplyRequestVO();
            request.UserID = userInfo.UserID;
            // Only SalePlanID and ApplyQty come from the caller. Identity and session come from
            // the shared current-user record.
            request.SalePlanID = condition.SalePlanID;
            request.ApplyQty = condition.ApplyQty;
            request.SessionID = userInfo.UserLogoedInfo.SessionID.ToString();

            ResaleApplyResponseVO response = (ResaleApplyResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SalePurchase"].GetRepsonseVOByRequestVO(request);
            // A null response is logged, and the null is passed straight back to the caller.
            if (null == response)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("二次发行申购出错，返回包为空");
            }
            else if (response.Result.RetCode < 0)
            {
                // The failure is recorded and logged, but the response itself is still returned.
                // For example, RetCode -2 reaches the caller with its RetMessage intact.
                SaleMemoryData.GetInstance().SetRetMessage("SalePurchase", response.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("二次发行申购出错：{0}({1})", response.Result.RetMessage, response.Result.RetCode.ToString()));
            }
            return response;
        }
    }
}
