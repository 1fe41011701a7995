/*
 * Submits a 比例配售 confirmation, an AssignID plus an AssignQty, for the logged-in user and returns
 * the server's response. The synchronous path checks the condition and calls the worker directly.
 * The asynchronous path checks both the condition and the callback, wraps them in a
 * WaitCallStateVO and queues the worker on the thread pool. The worker returns the response even
 * when the server reports an error, so callers must check Result.RetCode themselves.
 */
using System;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;
using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO;
using System.Threading;
using SaleService.VO.SaleOperateVO;

namespace SaleService.Service.SaleOperateService
{
    /// <summary>
    /// 比例配售确认服务类
    /// </summary>
    public class SaleRatioassignSureService
    {
        /// <summary>
        ///  比例配售确认（同步方法）
        /// </summary>
        /// <param name="condition">比例配售确认的条件VO</param>
        /// <returns>比例配售派发的结果集</returns>
        public SaleRatioassignSureResponseVO SaleRatioassignSureBySync(SaleRatioassignSureConditionVO condition)
        {
            // A null condition is rejected before the worker is called, so the worker can read
            // AssignID and AssignQty without checking.
            if (condition == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("同步比例配售出错，参数condition值为null");
                return null;
            }

            // Exceptions from the worker are logged and turned into null, the same value as a
            // missing user or a missing response.
            try
            {
                return SaleRatioassignSureInfo(condition);
            }
            catch (Exception exp)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步比例配售出错:{0}", exp.Message.ToString()));
                return null;
            }
        }

        /// <summary>
        /// 对比例配售信息进行确认（异步方法）
        /// </summary>
        /// <param name="condition">比例配售确认的条件VO</param>
        /// <param name="callback">执行异步回调的方法，异步调用结束后会调用这个方法</param>
        public void SaleRatioassignSureByAsync(SaleRatioassignSureConditionVO condition, WaitCallback callback)
        {
            // If either argument is null, the method logs and returns without queuing work, so the
            // callback is never called.
            if (condition == null
                || callback == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步比例配售出错，参数为null");
                return;
            }

            // The condition and callback travel together in a WaitCallStateVO, because
            // QueueUserWorkItem passes only one state object.
            SYSCommon.VO.CommonVO.WaitCallStateVO callstate = new SYSCommon.VO.CommonVO.WaitCallStateVO();
            callstate.RequestCondition = condition;
            callstate.CallBack = callback;

            ThreadPool.QueueUserWorkItem(SaleRatioassignSureInfoState, callstate);
        }

        /// <summary>
        /// 异步比例配售方法
        /// </summary>
        /// <param name="o">异步方法执行完回调</param>
        private void SaleRatioassignSureInfoState(object o)
        {
            // The callback is called inside this try. An exception raised before it means the
            // callback never runs, and an exception raised by the callback is only logged.
            try
            {
                SYSCommon.VO.CommonVO.WaitCallStateVO callState = (SYSCommon.VO.CommonVO.WaitCallStateVO)(o);

                var condition = (SaleRatioassignSureConditionVO)(callState.RequestCondition);
                var info = SaleRatioassignSureInfo(condition);

                callState.CallBack(info);
            }
            catch (Exception exp)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(exp.Message.ToString());
            }
        }


        /// <summary>
        /// 对比例配售信息确认
        /// </summary>
        /// <param name="condition">比例配售确认的条件VO</param>
        /// <returns></returns>
        private SaleRatioassignSureResponseVO SaleRatioassignSureInfo(SaleRatioassignSureConditionVO condition)
        {
            var userInfo = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("比例配售出错，用户信息为空");
                return null;
            }

            // The request is built from scratch: the user ID and session come from the logged-in
            // user, and only AssignID and AssignQty come from the condition.
            SaleRatioassignSureRequestVO requestVO = new SaleRatioassignSureRequestVO();
            requestVO.UserID = userInfo.UserID;
            requestVO.AssignID = condition.AssignID;
            requestVO.AssignQty = condition.AssignQty;
            requestVO.SessionID = userInfo.UserLogoedInfo.SessionID.ToString();

            SaleRatioassignSureResponseVO responseVO = (SaleRatioassignSureResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SalePurchase"].GetRepsonseVOByRequestVO(requestVO);

            // Unlike the query services, this method does not filter by return code. A response
            // with a negative RetCode is still returned, after its Result is recorded under
            // "SalePurchase" and logged. Only a missing response gives null.
            if (responseVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("比例配售出错，返回包为空");
            }
            else
            {
                if (responseVO.Result.RetCode < 0)
                {
                    SaleMemoryData.GetInstance().SetRetMessage("SalePurchase", responseVO.Result);

                    SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("比例配售出错：{0}({1})", responseVO.Result.RetMessage, responseVO.Result.RetCode.ToString()));
                }
            }
            return responseVO;
        }
    }
}
