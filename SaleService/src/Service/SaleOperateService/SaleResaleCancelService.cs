/*
 * Withdraws an existing 转售 application, identified by ResaleApplyID, for the logged-in user. The
 * synchronous method checks the condition and calls the worker. The asynchronous method checks
 * both arguments, wraps them in a WaitCallStateVO and queues a handler. If the request throws,
 * that handler still calls the callback, with null. The worker sends a fresh request through
 * SaleMemoryData's "SalePurchase" communicator and passes back whatever response arrives, with
 * server errors recorded but not filtered out.
 */
using System;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;
using System.Threading;
using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO;

namespace SaleService.Service.SaleOperateService
{
    /// <summary>
    /// 转售撤销服务类
    /// </summary>
    public class SaleResaleCancelService
    {
        /// <summary>
        /// 同步方式撤销转售申请
        /// </summary>
        /// <param name="condition">需要撤销转售申请的数据</param>
        /// <returns></returns>
        public SaleResaleCancelResponseVO SaleResaleCancelBySync(SaleResaleCancelRequestVO condition)
        {
            // The null check comes first because the worker dereferences condition.ResaleApplyID
            // without checking.
            if (condition == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("同步撤销转售申请出错，参数condition值为null");
                return null;
            }

            // Only thrown exceptions are turned into null here. A response that carries a negative
            // RetCode passes through to the caller unchanged.
            try
            {
                return SaleResaleCancel(condition);
            }
            catch (Exception exp)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步撤销转售申请出错:{0}", exp.Message.ToString()));
                return null;
            }
        }

        /// <summary>
        /// 异步方式撤销转售申请
        /// </summary>
        /// <param name="condition">需要撤销转售申请的数据</param>
        /// <param name="callback">异步回调</param>
        public void SaleResaleCancelByAsync(SaleResaleCancelRequestVO condition, WaitCallback callback)
        {
            // With either argument null, the method logs and returns at once. No work item is
            // queued and the callback is never called.
            if (condition == null
                || callback == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步撤销转售申请出错，参数为null");
                return;
            }

            SYSCommon.VO.CommonVO.WaitCallStateVO callstate = new SYSCommon.VO.CommonVO.WaitCallStateVO();
            callstate.RequestCondition = condition;
            callstate.CallBack = callback;

            ThreadPool.QueueUserWorkItem(SaleResaleCancelState, callstate);
        }

        /// <summary>
        /// 异步转售撤销状态
        /// </summary>
        /// <param name="o"></param>
        private void SaleResaleCancelState(object o)
        {
            // Kept outside the try so the catch can reach the callback. If the cast to
            // WaitCallStateVO fails, it stays null and no callback is possible.
            SYSCommon.VO.CommonVO.WaitCallStateVO callState = null;
            bool callbackInvoked = false;
            try
            {
                callState = (SYSCommon.VO.CommonVO.WaitCallStateVO)(o);

                // A RequestCondition of the wrong type throws here, after callState is set. The
                // catch then still calls the callback with null.
                var condition = (SaleResaleCancelRequestVO)(callState.RequestCondition);
                var resp = SaleResaleCancel(condition);

                // Setting the flag before the call means an exception thrown by the callback is
                // only logged and does not lead to a second call with null.
                callbackInvoked = true;
                callState.CallBack(resp);
            }
            catch (Exception exp)
            {
                // An exception from the request is logged and the callback receives null; an
                // exception from the callback is only logged.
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
        /// 转售撤销
        /// </summary>
        /// <param name="condition">供撤销的条件VO</param>
        /// <returns></returns>
        private SaleResaleCancelResponseVO SaleResaleCancel(SaleResaleCancelRequestVO condition)
        {
            var userInfo = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("撤销转售申请出错，用户信息为空");
                return null;
            }

            // Only ResaleApplyID is taken from the caller's object. The user ID and session are
            // always replaced with the logged-in user's values.
            SaleResaleCancelRequestVO requestVO = new SaleResaleCancelRequestVO();
            requestVO.UserID = userInfo.UserID;
            requestVO.ResaleApplyID = condition.ResaleApplyID;
            requestVO.SessionID = userInfo.UserLogoedInfo.SessionID.ToString();


            SaleResaleCancelResponseVO responseVO = (SaleResaleCancelResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SalePurchase"].GetRepsonseVOByRequestVO(requestVO);

            // A missing response is the only case that returns null. For a negative RetCode, the
            // Result is stored under "SalePurchase" and logged, and the response is still
            // returned.
            if (responseVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("撤销转售申请出错，返回包为空");
            }
            else
            {
                if (responseVO.Result.RetCode < 0)
                {
                    SaleMemoryData.GetInstance().SetRetMessage("SalePurchase", responseVO.Result);

                    SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("撤销转售申请出错：{0}({1})", responseVO.Result.RetMessage, responseVO.Result.RetCode.ToString()));
                }
            }
            return responseVO;
        }
    }
}
