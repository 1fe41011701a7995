/*
 * Sends a transfer-confirm request for one transfer application over the "SaleDelivery"
 * communication channel, either synchronously or via a thread-pool work item with a callback. The
 * synchronous and asynchronous paths share SaleTransferSureInfo. It depends on a logged-in user
 * being available from CommonMemoryData for the user ID and session ID. Errors never propagate to
 * callers: they are logged through SaleMemoryData and surface as a null result or as a response
 * carrying a negative RetCode.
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
    /// 过户确认Service
    /// </summary>
    public class SaleTransferSureService
    {
        /// <summary>
        /// 过户确认服务(同步方式)
        /// </summary>
        /// <param name="condition">过户确认请求条件</param>
        /// <returns>过户确认返回包</returns>
        public SaleTransferSureResponseVO SaleTransferSureBySync(SaleTransferSureConditionVO condition)
        {
            // A null condition yields null without touching the network, the same result as a
            // failed request.
            if (condition == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("同步过户确认出错，参数condition值为null");
                return null;
            }

            // Exceptions from building or sending the request are caught here and logged with
            // their message, and the caller receives null. One source is a missing UserLogoedInfo
            // when reading the session ID.
            try
            {
                return this.SaleTransferSureInfo(condition);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步过户确认出错:{0}", ex.Message.ToString()));
                return null;
            }
        }

        /// <summary>
        /// 过户确认服务(异步方式)
        /// </summary>
        /// <param name="condition">过户确认请求条件</param>
        /// <param name="callback">回调委托</param>
        public void SaleTransferSureByAsync(SaleTransferSureConditionVO condition, WaitCallback callback)
        {
            // If either argument is null, the work item is not queued and the callback will never
            // fire.
            if (condition == null || callback == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步过户确认出错，参数为null");
                return;
            }

            // The condition and the callback are packed into one WaitCallStateVO because the
            // thread pool hands the worker a single object.
            WaitCallStateVO waitCallState = new WaitCallStateVO();
            waitCallState.RequestCondition = condition;
            waitCallState.CallBack = callback;
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.SaleTransferSureInfoState), waitCallState);
        }

        /// <summary>
        /// Executes on a pool thread, and the callback runs there too. If the request or the
        /// callback throws, the exception is logged and swallowed, and any remaining callback work
        /// is lost.
        /// </summary>
        private void SaleTransferSureInfoState(object o)
        {
            try
            {
                WaitCallStateVO waitCallState = (WaitCallStateVO)o;
                SaleTransferSureConditionVO condition = (SaleTransferSureConditionVO)waitCallState.RequestCondition;
                SaleTransferSureResponseVO returnValue = this.SaleTransferSureInfo(condition);
                waitCallState.CallBack(returnValue);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
            }
        }

        private SaleTransferSureResponseVO SaleTransferSureInfo(SaleTransferSureConditionVO condition)
        {
            #region 用户信息合法性检查
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("过户确认出错，用户信息为空");
                return null;
            }
            #endregion
            #region 构造请求包
            // Only TransferApplyID is taken from the condition; the user ID and session ID always
            // come from the current logged-in user.
            SaleTransferSureRequestVO requestVO = new SaleTransferSureRequestVO();
            requestVO.UserID = userInfo.UserID;
            requestVO.TransferApplyID = condition.TransferApplyID;
            requestVO.SessionID = userInfo.UserLogoedInfo.SessionID.ToString();
            #endregion
            #region  发送请求包
            // Sends the request on the channel keyed "SaleDelivery" and casts the returned object
            // to the confirm response type.
            SaleTransferSureResponseVO returnValue = (SaleTransferSureResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SaleDelivery"].GetRepsonseVOByRequestVO(requestVO);
            #endregion
            #region 记录错误日志
            if (returnValue == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("过户确认出错，返回包为空");
            }
            else if (returnValue.Result.RetCode < 0)
            {
                // For a negative RetCode the failed result is stored in SaleMemoryData under the
                // channel key and logged as message(code); a RetCode of -1 shows as "…(-1)".
                SaleMemoryData.GetInstance().SetRetMessage("SaleDelivery", returnValue.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("过户确认出错：{0}({1})",
                    returnValue.Result.RetMessage, returnValue.Result.RetCode.ToString()));
            }
            #endregion
            // Null means no response was received. Any other response is returned unchanged,
            // including failures with a negative RetCode.
            return returnValue;
        } 
    }
}
