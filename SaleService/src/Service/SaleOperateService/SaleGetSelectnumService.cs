/*
 * Fetches the numbers chosen for a delivery application from the server over the "SaleDelivery"
 * channel. Callers can block on the result or have it passed to a callback on a thread-pool
 * thread. Both entry points go through one private method, which reads the current user from
 * CommonMemoryData, builds the request with that user's ID and session, sends it and logs any
 * failure. Neither entry point lets an exception escape: problems are written to SaleLogger and
 * show up as a null result, or as a response whose Result.RetCode is negative.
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
    /// 获取交收所选号服务
    /// </summary>
    public class SaleGetSelectnumService
    {
        /// <summary>
        /// 同步获取交收所选号
        /// </summary>
        /// <param name="condition">查询条件VO</param>
        /// <returns>查询结果VO</returns>
        public SaleGetSelectnumResponseVO SaleGetSelectnumBySync(SaleGetSelectnumConditionVO condition)
        {
            // A null condition is rejected before any request is built, so the caller gets null
            // without a server round trip.
            if (condition == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("同步获取交收所选号出错，参数condition值为null");
                return null;
            }
            try
            {
                // Any exception from the request path, such as the response failing the cast below
                // or a null logged-in session object, is caught here and turned into a null
                // return.
                return SaleGetSelectnumInfo(condition); ;
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步获取交收所选号出错:{0}", ex.Message.ToString()));
            }
            return null;
        }

        /// <summary>
        /// 异步获取交收所选号
        /// </summary>
        /// <param name="condition">查询条件VO</param>
        /// <param name="callback">回调</param>
        public void SaleGetSelectnumByAsync(SaleGetSelectnumConditionVO condition, WaitCallback callback)
        {
            // If either argument is null, nothing is queued and the callback is never invoked, so
            // the caller receives no notification at all.
            if (condition == null || callback == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步获取交收所选号出错，参数为null");
                return;
            }
            // The condition and the callback travel together in one state object because
            // QueueUserWorkItem passes only a single object to the worker.
            WaitCallStateVO callstate = new WaitCallStateVO();
            callstate.RequestCondition = condition;
            callstate.CallBack = callback;
            ThreadPool.QueueUserWorkItem(new WaitCallback(SaleGetSelectnumInfoState), callstate);
        }

        /// <summary>
        /// Runs on a pool thread, and the callback runs on that same thread. If the query throws,
        /// the exception is logged and the callback is skipped.
        /// </summary>
        private void SaleGetSelectnumInfoState(object o)
        {
            try
            {
                WaitCallStateVO callstate = (WaitCallStateVO)o;
                SaleGetSelectnumConditionVO condition = (SaleGetSelectnumConditionVO)callstate.RequestCondition;
                SaleGetSelectnumResponseVO result = SaleGetSelectnumInfo(condition);
                callstate.CallBack(result);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
            }
        }

        private SaleGetSelectnumResponseVO SaleGetSelectnumInfo(SaleGetSelectnumConditionVO condition)
        {
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("交收所选号查询出错，用户信息为空");
                return null;
            }
            SaleGetSelectnumRequestVO saleGetSelectnumRequest = new SaleGetSelectnumRequestVO();
            saleGetSelectnumRequest.UserID = userInfo.UserID;
            saleGetSelectnumRequest.DeliveryApplyID = condition.DeliveryApplyID;
            saleGetSelectnumRequest.SessionID = userInfo.UserLogoedInfo.SessionID.ToString();

            // The returned object is cast to the specific response type; a different type throws
            // InvalidCastException, which the public callers catch.
            SaleGetSelectnumResponseVO saleGetSelectnumResponse = (SaleGetSelectnumResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SaleDelivery"].GetRepsonseVOByRequestVO(saleGetSelectnumRequest);
            if (saleGetSelectnumResponse == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("交收所选号查询出错，返回包为空");
            }
            else if (saleGetSelectnumResponse.Result.RetCode < 0)
            {
                // A negative RetCode marks a server-side failure, and its Result is stored under
                // "SaleDelivery" before logging. Zero and positive codes pass as success.
                SaleMemoryData.GetInstance().SetRetMessage("SaleDelivery", saleGetSelectnumResponse.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("交收所选号查询出错：{0}({1})", saleGetSelectnumResponse.Result.RetMessage, saleGetSelectnumResponse.Result.RetCode.ToString()));
            }
            // The response is returned even when RetCode is negative, so callers must check
            // Result.RetCode rather than only testing for null.
            return saleGetSelectnumResponse;
        }
    }
}
