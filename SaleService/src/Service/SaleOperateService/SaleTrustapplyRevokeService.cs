/*
 * Revokes one trust application, identified by ApplyID, by sending a request over the
 * "SalePurchase" communication channel. Callers choose between a blocking call and a thread-pool
 * work item that reports through a callback, and both use SaleTrustapplyRevokeInfo. That method
 * builds the request from the current user in CommonMemoryData and the condition. Unlike the
 * transfer services, it returns null for a server-side failure as well as for a missing response,
 * so a non-null result means the revoke succeeded.
 */
using System;

using SaleService.VO.SaleOperateVO;
using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;
using SYSCommon.VO.CommonVO;
using System.Threading;
using SYSCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO;

namespace SaleService.Service.SaleOperateService
{
    /// <summary>
    /// 撤销托管Service
    /// </summary>
    public class SaleTrustapplyRevokeService
    {
        /// <summary>
        /// 撤销托管服务(同步方式)
        /// </summary>
        /// <param name="condition">撤销托管请求条件</param>
        /// <returns>撤销托管返回包</returns>
        public SaleTrustapplyRevokeResponseVO SaleTrustapplyRevokeBySync(SaleTrustapplyRevokeConditionVO condition)
        {
            // A null condition is logged and answered with null, so no request is sent.
            if (condition == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("同步撤销托管出错，参数condition值为null");
                return null;
            }

            // Any exception thrown while building or sending the revoke request is logged and
            // becomes a null result instead of propagating.
            try
            {
                return this.SaleTrustapplyRevokeInfo(condition);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步撤销托管出错:{0}", ex.Message.ToString()));
                return null;
            }
        }

        /// <summary>
        /// 撤销托管服务(异步方式)
        /// </summary>
        /// <param name="condition">撤销托管请求条件</param>
        /// <param name="callback">回调委托</param>
        public void SaleTrustapplyRevokeByAsync(SaleTrustapplyRevokeConditionVO condition, WaitCallback callback)
        {
            // A missing condition or callback stops the call before queuing; the callback is then
            // never invoked.
            if (condition == null || callback == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步撤销托管出错，参数为null");
                return;
            }

            // QueueUserWorkItem forwards a single object, so the condition and the callback are
            // combined into WaitCallStateVO.
            WaitCallStateVO waitCallState = new WaitCallStateVO();
            waitCallState.RequestCondition = condition;
            waitCallState.CallBack = callback;
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.SaleTrustapplyRevokeInfoState), waitCallState);
        }

        /// <summary>
        /// Runs on a pool thread, where the callback is also called. Exceptions from the revoke or
        /// from the callback are logged and swallowed, and no callback follows a failed request.
        /// </summary>
        private void SaleTrustapplyRevokeInfoState(object o)
        {
            try
            {
                WaitCallStateVO waitCallState = (WaitCallStateVO)o;
                SaleTrustapplyRevokeConditionVO condition = (SaleTrustapplyRevokeConditionVO)waitCallState.RequestCondition;
                SaleTrustapplyRevokeResponseVO returnValue = this.SaleTrustapplyRevokeInfo(condition);
                waitCallState.CallBack(returnValue);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
            }
        }

        private SaleTrustapplyRevokeResponseVO SaleTrustapplyRevokeInfo(SaleTrustapplyRevokeConditionVO condition)
        {
            #region 用户信息合法性检查
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("撤销托管出错，用户信息为空");
                return null;
            }
            #endregion
            #region 构造请求包
            // Only ApplyID comes from the condition; user ID and session belong to the logged-in
            // user.
            SaleTrustapplyRevokeRequestVO requestVO = new SaleTrustapplyRevokeRequestVO();
            requestVO.UserID = userInfo.UserID;
            requestVO.ApplyID = condition.ApplyID;
            requestVO.SessionID = userInfo.UserLogoedInfo.SessionID.ToString();
            #endregion
            #region  发送请求包
            // Sends over the "SalePurchase" channel and casts the response to the revoke response
            // type.
            SaleTrustapplyRevokeResponseVO returnVO = (SaleTrustapplyRevokeResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SalePurchase"].GetRepsonseVOByRequestVO(requestVO);
            #endregion
            #region 检查返回值
            // A missing response is logged and reported as null before RetCode is read.
            if (returnVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("撤销托管出错，返回包为空");
                return null;
            }
            #endregion
            #region 检查返回码
            // For a negative RetCode the result is stored in SaleMemoryData under "SalePurchase"
            // and logged as message(code). The method then returns null, so RetCode -4 yields a
            // "…(-4)" log line and a null result.
            if (returnVO.Result.RetCode < 0)
            {
                SaleMemoryData.GetInstance().SetRetMessage("SalePurchase", returnVO.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("撤销托管出错：{0}({1})",
                    returnVO.Result.RetMessage, returnVO.Result.RetCode.ToString()));
                return null;
            }
            #endregion
            // Reached only for RetCode zero or above, so callers receive the response only when
            // the server did not report a failure.
            return returnVO;
        } 

    }
}
