/*
 * Queries the number range a delivery application may choose from, over the "SaleDelivery"
 * channel, either blocking or on a thread-pool thread with a callback. Both entry points call
 * SalegetIntervalNumInfo, which sends the application ID together with the current user's ID and
 * session. Null input, a missing user, a null reply or an exception result in null. A negative
 * RetCode still returns the response, after its Result is recorded through SetRetMessage and
 * logged.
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
    /// 交收申请选号区间服务
    /// </summary>
    public class SalegetIntervalNumService
    {
        /// <summary>
        /// 同步查询选号区间
        /// </summary>
        /// <param name="condition">查询条件VO</param>
        /// <returns>查询结果VO</returns>
        public SaleGetIntervalNumResponseVO SalegetIntervalNumBySync(SalegetIntervalNumConditionVO condition)
        {
            // A null condition never reaches the server; it is logged and null is returned.
            if (condition == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("同步查询选号区间出错，参数condition值为null");
                return null;
            }
            try
            {
                // Exceptions from the query, including a failed cast of the reply, are caught
                // below, logged and turned into null.
                return SalegetIntervalNumInfo(condition); ;
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步查询选号区间出错:{0}", ex.Message.ToString()));
            }
            return null;
        }

        /// <summary>
        /// 异步查询选号区间
        /// </summary>
        /// <param name="condition">查询条件VO</param>
        /// <param name="callback">回调</param>
        public void SalegetIntervalNumByAsync(SalegetIntervalNumConditionVO condition, WaitCallback callback)
        {
            // Both arguments must be present; otherwise the work item is not queued and the
            // callback is never called.
            if (condition == null || callback == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步查询选号区间出错，参数为null");
                return;
            }
            // The condition and callback share one state object because the pool worker accepts a
            // single argument.
            WaitCallStateVO callstate = new WaitCallStateVO();
            callstate.RequestCondition = condition;
            callstate.CallBack = callback;
            ThreadPool.QueueUserWorkItem(new WaitCallback(SalegetIntervalNumInfoState), callstate);
        }

        /// <summary>
        /// Executes on a pool thread and calls the callback there. If the query throws, the
        /// exception is logged and the callback does not run.
        /// </summary>
        private void SalegetIntervalNumInfoState(object o)
        {
            try
            {
                WaitCallStateVO callstate = (WaitCallStateVO)o;
                SalegetIntervalNumConditionVO condition = (SalegetIntervalNumConditionVO)callstate.RequestCondition;
                SaleGetIntervalNumResponseVO result = SalegetIntervalNumInfo(condition);
                callstate.CallBack(result);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
            }
        }

        private SaleGetIntervalNumResponseVO SalegetIntervalNumInfo(SalegetIntervalNumConditionVO condition)
        {
            // The user ID and session come from the current login; without one, no request is
            // built.
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("选号区间查询出错，用户信息为空");
                return null;
            }
            SalegetIntervalNumRequestVO saleGetIntervalNumRequest = new SalegetIntervalNumRequestVO();
            saleGetIntervalNumRequest.UserID = userInfo.UserID;
            saleGetIntervalNumRequest.DeliveryApplyID = condition.DeliveryApplyID;
            // The session ID is sent as a string.
            saleGetIntervalNumRequest.SessionID = userInfo.UserLogoedInfo.SessionID.ToString();

            // Sent on the "SaleDelivery" channel; the reply must be a
            // SaleGetIntervalNumResponseVO, or the cast throws into the caller's catch.
            SaleGetIntervalNumResponseVO saleGetIntervalNumResponse = (SaleGetIntervalNumResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SaleDelivery"].GetRepsonseVOByRequestVO(saleGetIntervalNumRequest);
            if (saleGetIntervalNumResponse == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("选号区间查询出错，返回包为空");
            }
            else if (saleGetIntervalNumResponse.Result.RetCode < 0)
            {
                // For RetCode below zero, for example -2, the Result is stored under
                // "SaleDelivery" and the log line ends with "(-2)".
                SaleMemoryData.GetInstance().SetRetMessage("SaleDelivery", saleGetIntervalNumResponse.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("选号区间查询出错：{0}({1})", saleGetIntervalNumResponse.Result.RetMessage, saleGetIntervalNumResponse.Result.RetCode.ToString()));
            }
            // The response is returned on server errors too, so callers must check Result.RetCode
            // as well as null.
            return saleGetIntervalNumResponse;
        }
    }
}
