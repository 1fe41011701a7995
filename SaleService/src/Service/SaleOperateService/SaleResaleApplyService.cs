/*
 * Submits a 转售 application, made of a plan, a quantity and a current sale price, for the logged-in
 * user and returns the server response. The synchronous path checks the condition and calls the
 * worker. The asynchronous path checks the condition and callback, bundles them in a
 * WaitCallStateVO and queues a handler. That handler makes sure the callback gets null when the
 * request itself throws. The worker sends the request through the "SalePurchase" communicator and
 * returns any response it receives, including error responses.
 */
using System;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;
using System.Threading;
using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO;

namespace SaleService.Service.SaleOperateService
{
    /// <summary>
    /// 转售申请服务类
    /// </summary>
    public class SaleResaleApplyService
    {
        /// <summary>
        /// 同步方式转售申请
        /// </summary>
        /// <param name="condition">需要提交进行申请的数据</param>
        /// <returns></returns>
        public SaleResaleApplyResponseVO SaleResaleApplyBySync(SaleResaleApplyRequestVO condition)
        {
            // A null condition is logged and returns null before the worker, which reads its
            // fields without checking, is reached.
            if (condition == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("同步转售申请出错，参数condition值为null");
                return null;
            }

            // A thrown exception is logged and becomes null. A server-side error still returns the
            // response, so callers check both null and Result.RetCode.
            try
            {
                return SaleResaleApply(condition);
            }
            catch (Exception exp)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步转售申请出错:{0}", exp.Message.ToString()));
                return null;
            }
        }

        /// <summary>
        /// 异步方式转售申请
        /// </summary>
        /// <param name="condition">需要提交进行申请的数据</param>
        /// <param name="callback">异步回调</param>
        public void SaleResaleApplyByAsync(SaleResaleApplyRequestVO condition, WaitCallback callback)
        {
            // If either argument is null, nothing is queued and no callback is made.
            if (condition == null
                || callback == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步转售申请出错，参数为null");
                return;
            }

            SYSCommon.VO.CommonVO.WaitCallStateVO callstate = new SYSCommon.VO.CommonVO.WaitCallStateVO();
            callstate.RequestCondition = condition;
            callstate.CallBack = callback;

            ThreadPool.QueueUserWorkItem(SaleResaleApplyState, callstate);
        }

        /// <summary>
        /// 异步转售申请状态
        /// </summary>
        /// <param name="o"></param>
        private void SaleResaleApplyState(object o)
        {
            // callState is declared outside the try so the catch block can still reach the
            // callback. If the cast on the next lines fails, callState stays null and the failure
            // is only logged.
            SYSCommon.VO.CommonVO.WaitCallStateVO callState = null;
            bool callbackInvoked = false;
            try
            {
                callState = (SYSCommon.VO.CommonVO.WaitCallStateVO)(o);

                var condition = (SaleResaleApplyRequestVO)(callState.RequestCondition);
                var resp = SaleResaleApply(condition);

                // The flag is set before the callback runs. If the callback throws, the catch sees
                // true and does not call it a second time with null.
                callbackInvoked = true;
                callState.CallBack(resp);
            }
            catch (Exception exp)
            {
                // Failures before the callback runs are logged and reported to the callback with
                // null. Failures thrown by the callback itself are only logged.
                SaleMemoryData.GetInstance().SaleLogger.Error(exp.Message.ToString());
                if (!callbackInvoked && callState != null && callState.CallBack != null)
                {
                    try
                    {
                        callState.CallBack(null);
                    }
                    catch (Exception cbExp)
                    {
                        SaleMemoryData.GetInstance().SaleLogger.Error(cbExp.Message.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// 转售申请
        /// </summary>
        /// <param name="condition">需要提交进行申请的数据</param>
        /// <returns></returns>
        private SaleResaleApplyResponseVO SaleResaleApply(SaleResaleApplyRequestVO condition)
        {
            var userInfo = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("转售申请出错，用户信息为空");
                return null;
            }

            // A new request is built instead of sending the caller's object. The user ID and
            // session always come from the logged-in user, and only PlanID, ResaleApplyQty and
            // CurSalePrice are copied from the condition.
            SaleResaleApplyRequestVO requestVO = new SaleResaleApplyRequestVO();
            requestVO.UserID = userInfo.UserID;
            requestVO.PlanID = condition.PlanID;
            requestVO.ResaleApplyQty = condition.ResaleApplyQty;
            requestVO.CurSalePrice = condition.CurSalePrice;
            requestVO.SessionID = userInfo.UserLogoedInfo.SessionID.ToString();


            SaleResaleApplyResponseVO responseVO = (SaleResaleApplyResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SalePurchase"].GetRepsonseVOByRequestVO(requestVO);

            // Only a missing response yields null here. A negative RetCode is recorded under
            // "SalePurchase" and logged, but the response is still returned so the caller can read
            // Result.
            if (responseVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("转售申请出错，返回包为空");
            }
            else
            {
                if (responseVO.Result.RetCode < 0)
                {
                    SaleMemoryData.GetInstance().SetRetMessage("SalePurchase", responseVO.Result);

                    SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("转售申请出错：{0}({1})", responseVO.Result.RetMessage, responseVO.Result.RetCode.ToString()));
                }
            }
            return responseVO;
        }
    }
}
