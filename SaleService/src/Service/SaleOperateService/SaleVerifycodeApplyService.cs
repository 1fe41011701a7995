/*
 * Sends a verification-code application for a commodity and warehouse to the "SaleDelivery"
 * channel, either synchronously or on a thread-pool thread. Both entry points validate their
 * arguments and then call SaleVerifycodeApplyInfo. It builds the request from the caller's
 * CommodityID and WarehouseID plus the logged-in user's ID and session. The async path packs
 * condition and callback into a WaitCallStateVO. Unlike the "SalePurchase" apply and cancel
 * services, a negative RetCode yields null here, so a non-null return means the server accepted
 * the request.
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
    public class SaleVerifycodeApplyService
    {
        /// <summary>
        /// 同步发送验证码
        /// </summary>
        public SaleVerifycodeApplyResponseVO SaleVerifycodeApplyBySync(SaleVerifycodeApplyConditionVO condition)
        {
            // Rejected early because SaleVerifycodeApplyInfo reads CommodityID and WarehouseID
            // from the condition without checking it.
            if (null == condition)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("同步发送验证码出错，参数condition值为null");
                return null;
            }
            // Exceptions from building or sending the request are logged and turned into a null
            // return.
            try
            {
                return this.SaleVerifycodeApplyInfo(condition);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步发送验证码出错:{0}", ex.Message.ToString()));
                return null;
            }
        }
        /// <summary>
        /// 异步发送验证码
        /// </summary>
        public void SaleVerifycodeApplyByAsync(SaleVerifycodeApplyConditionVO condition, WaitCallback callback)
        {
            // Both arguments are required: the condition to build the request, and the callback to
            // deliver the result.
            if (null == condition || null == callback)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步发送验证码出错，参数为null");
                return;
            }
            // The worker casts RequestCondition back to SaleVerifycodeApplyConditionVO, so the
            // stored type must match.
            WaitCallStateVO state = new WaitCallStateVO();
            state.RequestCondition = condition;
            state.CallBack = callback;
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.SaleVerifycodeApplyInfoState), state);
        }
        private void SaleVerifycodeApplyInfoState(Object o)
        {
            // The request and the callback share one try. If the request throws, the error is
            // logged and the callback is not invoked. A null from a handled failure is still
            // delivered to the callback.
            try
            {
                WaitCallStateVO state = (WaitCallStateVO)o;
                SaleVerifycodeApplyConditionVO condition = (SaleVerifycodeApplyConditionVO)state.RequestCondition;
                SaleVerifycodeApplyResponseVO result = this.SaleVerifycodeApplyInfo(condition);
                state.CallBack(result);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
            }
        }
        /// <summary>
        /// 发送验证码
        /// </summary>
        private SaleVerifycodeApplyResponseVO SaleVerifycodeApplyInfo(SaleVerifycodeApplyConditionVO condition)
        {
            // Without a logged-in user the method returns null and sends nothing.
            UserInfoVO userInfo = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();
            if (null == userInfo)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("发送验证码出错，用户信息为空");
                return null;
            }
            SaleVerifycodeApplyRequestVO request = new SaleVerifycodeApplyRequestVO();
            request.UserID = userInfo.UserID;
            request.CommodityID = condition.CommodityID;
            request.WarehouseID = condition.WarehouseID;
            request.SessionID = userInfo.UserLogoedInfo.SessionID.ToString();

            // Uses the "SaleDelivery" channel, not "SalePurchase"; the error key passed to
            // SetRetMessage below matches it.
            SaleVerifycodeApplyResponseVO response = (SaleVerifycodeApplyResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SaleDelivery"].GetRepsonseVOByRequestVO(request);
            // Starts as null and is set only on success, so every failure branch falls through to
            // return null.
            SaleVerifycodeApplyResponseVO result = null;
            if (null == response)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("发送验证码出错，返回包为空");
            }
            else if (response.Result.RetCode < 0)
            {
                // The failing Result is recorded under "SaleDelivery" and logged, and the method
                // returns null. For example, RetCode -1 yields null, while 0 returns the response.
                SaleMemoryData.GetInstance().SetRetMessage("SaleDelivery", response.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("发送验证码出错：{0}({1})", response.Result.RetMessage, response.Result.RetCode.ToString()));
            }
            else
            {
                result = response;
            }
            return result;
        }
    }
}
