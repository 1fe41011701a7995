/*
 * Sends a transfer-revoke request for one transfer application over the communication channel
 * keyed "SaleDelivery". It can run on the caller's thread or on a thread-pool thread that reports
 * back through a callback. Both public entry points lead to SaleTransferRevokeInfo. That method
 * reads the current user from CommonMemoryData, builds the request from the user's ID and session
 * plus the condition's TransferApplyID, and sends it. Failures are written to the shared
 * SaleMemoryData logger rather than thrown, so callers see null instead of an exception.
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
    /// 过户撤销Service
    /// </summary>
    public class SaleTransferRevokeService
    {
        /// <summary>
        /// 过户撤销服务(同步方式)
        /// </summary>
        /// <param name="condition">过户撤销请求条件</param>
        /// <returns>过户撤销返回包</returns>
        public SaleTransferRevokeResponseVO SaleTransferRevokeBySync(SaleTransferRevokeConditionVO condition)
        {
            // A null condition is rejected before any user lookup or network call, and the caller
            // gets null just as it would for a server failure.
            if (condition == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("同步过户撤销出错，参数condition值为null");
                return null;
            }

            // Any exception raised while building or sending the request is logged and turned into
            // a null result, so this method does not throw from the request path. One example is a
            // current user whose UserLogoedInfo is null.
            try
            {
                return this.SaleTransferRevokeInfo(condition);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步过户撤销出错:{0}", ex.Message.ToString()));
                return null;
            }
        }

        /// <summary>
        /// 过户撤销服务(异步方式)
        /// </summary>
        /// <param name="condition">过户撤销请求条件</param>
        /// <param name="callback">回调委托</param>
        public void SaleTransferRevokeByAsync(SaleTransferRevokeConditionVO condition, WaitCallback callback)
        {
            // Both arguments must be non-null; otherwise nothing is queued, the callback is never
            // invoked, and the only trace is the log entry.
            if (condition == null || callback == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步过户撤销出错，参数为null");
                return;
            }

            // QueueUserWorkItem passes a single state object, so the condition and the callback
            // travel to the worker bundled together.
            WaitCallStateVO waitCallState = new WaitCallStateVO();
            waitCallState.RequestCondition = condition;
            waitCallState.CallBack = callback;
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.SaleTransferRevokeInfoState), waitCallState);
        }

        /// <summary>
        /// Runs on a thread-pool thread, so the callback also executes there and not on the thread
        /// that called SaleTransferRevokeByAsync. An exception from the request or from the
        /// callback itself is only logged; in the first case the callback is never called.
        /// </summary>
        private void SaleTransferRevokeInfoState(object o)
        {
            try
            {
                WaitCallStateVO waitCallState = (WaitCallStateVO)o;
                SaleTransferRevokeConditionVO condition = (SaleTransferRevokeConditionVO)waitCallState.RequestCondition;
                SaleTransferRevokeResponseVO returnValue = this.SaleTransferRevokeInfo(condition);
                waitCallState.CallBack(returnValue);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
            }
        }

        private SaleTransferRevokeResponseVO SaleTransferRevokeInfo(SaleTransferRevokeConditionVO condition)
        {
            #region 用户信息合法性检查
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("过户撤销出错，用户信息为空");
                return null;
            }
            #endregion
            #region 构造请求包
            SaleTransferRevokeRequestVO requestVO = new SaleTransferRevokeRequestVO();
            requestVO.UserID = userInfo.UserID;
            requestVO.TransferApplyID = condition.TransferApplyID;
            requestVO.SessionID = userInfo.UserLogoedInfo.SessionID.ToString();
            #endregion
            #region  发送请求包
            // The channel is looked up by the same key later passed to SetRetMessage, and its
            // untyped response is cast to the revoke response type.
            SaleTransferRevokeResponseVO returnValue = (SaleTransferRevokeResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SaleDelivery"].GetRepsonseVOByRequestVO(requestVO);
            #endregion
            #region 记录错误日志
            if (returnValue == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("过户撤销出错，返回包为空");
            }
            else if (returnValue.Result.RetCode < 0)
            {
                // A negative RetCode marks a server-side failure. The result is recorded in
                // SaleMemoryData under "SaleDelivery" and logged as message(code), so RetCode -2
                // appears as "…(-2)".
                SaleMemoryData.GetInstance().SetRetMessage("SaleDelivery", returnValue.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("过户撤销出错：{0}({1})",
                    returnValue.Result.RetMessage, returnValue.Result.RetCode.ToString()));
            }
            #endregion
            // Returns null only when no response arrived; otherwise it returns the response even
            // when RetCode is negative, so callers must check RetCode themselves.
            return returnValue;
        } 

    }
}
