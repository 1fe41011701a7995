/*
 * Submits a trust (custody) application covering a quantity of one bill under a trust plan and
 * warehouse. The request goes over the communication channel keyed "SalePurchase". Synchronous and
 * thread-pool entry points both use SaleTrustApplyInfo. Before sending, it requires both the
 * current user from CommonMemoryData and user data from SaleMemoryData to be present. Errors are
 * logged through SaleMemoryData and become null results rather than exceptions, while server-side
 * failures come back as a response with a negative RetCode.
 */
using System;
using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;
using SaleService.VO.SaleOperateVO;
using SYSCommon;
using System.Threading;
using SYSCommon.VO.CommonVO;
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace SaleService.Service.SaleOperateService
{
    /// <summary>
    /// 托管申请Service
    /// </summary>
    public class SaleTrustApplyService
    {
        /// <summary>
        /// 托管申请服务(同步方式)
        /// </summary>
        /// <param name="condition">托管申请请求条件</param>
        /// <returns>托管申请返回包</returns>
        public SaleTrustApplyResponseVO SaleTrustApplyBySync(SaleTrustApplyConditionVO condition)
        {
            // A null condition is logged and answered with null, so no request is built.
            if (condition == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("同步托管申请出错，参数condition值为null");
                return null;
            }

            // Any exception during request construction or sending is logged and converted to
            // null, keeping this entry point from throwing.
            try
            {
                return this.SaleTrustApplyInfo(condition);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步托管申请出错:{0}", ex.Message.ToString()));
                return null;
            }
        }

        /// <summary>
        /// 托管申请服务(异步方式)
        /// </summary>
        /// <param name="condition">托管申请请求条件</param>
        /// <param name="callback">回调委托</param>
        public void SaleTrustApplyByAsync(SaleTrustApplyConditionVO condition, WaitCallback callback)
        {
            // Rejects a missing condition or callback up front; nothing is queued, so the callback
            // is never called.
            if (condition == null || callback == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步托管申请出错，参数为null");
                return;
            }

            // Bundles the condition and the callback into the single state object that
            // QueueUserWorkItem forwards to the worker.
            WaitCallStateVO waitCallState = new WaitCallStateVO();
            waitCallState.RequestCondition = condition;
            waitCallState.CallBack = callback;
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.SaleTrustApplyInfoState), waitCallState);
        }

        /// <summary>
        /// Runs on a thread-pool thread, and the callback is invoked on that same thread.
        /// Exceptions from the request or from the callback are caught and logged only, so a failed
        /// request produces no callback.
        /// </summary>
        private void SaleTrustApplyInfoState(object o)
        {
            try
            {
                WaitCallStateVO waitCallState = (WaitCallStateVO)o;
                SaleTrustApplyConditionVO condition = (SaleTrustApplyConditionVO)waitCallState.RequestCondition;
                SaleTrustApplyResponseVO returnValue = this.SaleTrustApplyInfo(condition);
                waitCallState.CallBack(returnValue);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
            }
        }

        private SaleTrustApplyResponseVO SaleTrustApplyInfo(SaleTrustApplyConditionVO condition)
        {
            #region 用户信息合法性检查
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("托管申请出错，用户信息为空");
                return null;
            }
            // User data held in SaleMemoryData must also exist, although only its presence is
            // tested here; none of its values go into the request.
            if (SaleMemoryData.GetInstance().GetUserDataInfo() == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("托管申请出错，用户数据为空");
                return null;
            }
            #endregion
            #region 构造请求包
            // Copies the application quantity, bill, trust plan and warehouse from the condition.
            // Identity comes from the current user and session.
            SaleTrustApplyRequestVO requestVO = new SaleTrustApplyRequestVO();
            requestVO.UserID = userInfo.UserID;
            requestVO.ApplyQty = condition.ApplyQty;
            requestVO.BillID = condition.BillID;
            requestVO.TrustPlanID = condition.TrustPlanID;
            requestVO.WarehouseID = condition.WarehouseID;
            requestVO.SessionID = userInfo.UserLogoedInfo.SessionID.ToString();
            #endregion
            #region  发送请求包
            // Trust requests use the "SalePurchase" channel, unlike the transfer services, which
            // use "SaleDelivery".
            SaleTrustApplyResponseVO returnValue = (SaleTrustApplyResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SalePurchase"].GetRepsonseVOByRequestVO(requestVO);
            #endregion
            #region 记录错误日志
            if (returnValue == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("托管申请出错，返回包为空");
                return null;
            }
            else if (returnValue.Result.RetCode < 0)
            {
                // A negative RetCode is recorded in SaleMemoryData under "SalePurchase" and logged
                // as message(code), for example "…(-5)" for RetCode -5.
                SaleMemoryData.GetInstance().SetRetMessage("SalePurchase", returnValue.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("托管申请出错：{0}({1})",
                    returnValue.Result.RetMessage, returnValue.Result.RetCode.ToString()));
            }
            #endregion
            // Reached when a response exists; it is returned whatever its RetCode, so callers must
            // test for negative codes.
            return returnValue;
        } 

    }
}
