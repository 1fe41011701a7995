/*
 * Sends a stock-to-points application for one position detail number on a thread pool thread and
 * hands the reply to the caller's callback. HoldtoScoreApplyByAsync rejects null arguments, packs
 * the condition and callback into a WaitCallStateVO and queues HoldtoScoreApplyState. That worker
 * runs HoldtoScoreApply and calls back with its result. The request uses the current user's ID and
 * session ID and goes through the "SaleTrader" communicator. The reply is passed on even when its
 * RetCode is negative, so callers check for null and the code.
 */
using System;
using System.Threading;
using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO;
using SYSCommon;
using SYSCommon.VO.CommonVO;
using SaleService.VO.SaleTradeVO;

namespace SaleService.Service.SaleTradeService
{
    /// <summary>
    /// 存货转积分申请服务
    /// </summary>
    public class HoldtoScoreApplyService
    {
        /// <summary>
        /// 异步方式中获取返回值
        /// </summary>
        /// <param name="condition">存货转积分申请条件</param>
        /// <param name="callback">回调方法</param>
        public void HoldtoScoreApplyByAsync(HoldtoScoreApplyConditionVO condition, WaitCallback callback)
        {
            // A null argument is logged and dropped on the caller's thread; no work is queued and
            // the callback is never invoked.
            if (condition == null || callback == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步存货转积分申请出错，参数为null");
                return;
            }

            // Bundles both values because a thread pool work item carries only one state object.
            WaitCallStateVO waitCallStateVO = new WaitCallStateVO();
            waitCallStateVO.RequestCondition = condition;
            waitCallStateVO.CallBack = callback;

            ThreadPool.QueueUserWorkItem(new WaitCallback(HoldtoScoreApplyState), waitCallStateVO);
        }

        /// <summary>
        /// 线程池中执行存货转积分申请，结果交给回调方法
        /// </summary>
        /// <param name="o">客户端参数</param>
        private void HoldtoScoreApplyState(object o)
        {
            try
            {
                WaitCallStateVO waitCallStateVO = (WaitCallStateVO)o;
                // Cast back to the type stored by HoldtoScoreApplyByAsync; a mismatch throws and
                // is only logged.
                HoldtoScoreApplyConditionVO condition = (HoldtoScoreApplyConditionVO)waitCallStateVO.RequestCondition;
                HoldtoScoreApplyResponseVO responseVO = HoldtoScoreApply(condition);

                // Runs on the pool thread; the argument is null when no user or no reply was
                // found.
                waitCallStateVO.CallBack(responseVO);
            }
            catch (Exception ex)
            {
                // Catches failures of the request and of the callback alike; only the exception
                // message is logged.
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message);
            }
        }

        /// <summary>
        /// 存货转积分申请
        /// </summary>
        /// <param name="condition">存货转积分申请条件</param>
        /// <returns>返回包，失败为null或RetCode小于0</returns>
        private HoldtoScoreApplyResponseVO HoldtoScoreApply(HoldtoScoreApplyConditionVO condition)
        {
            UserInfoVO userInfoVO = CommonMemoryData.GetInstance().GetCurUserInfo();
            // No current user means no request is sent, and the callback gets null.
            if (userInfoVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("存货转积分申请出错，用户信息为空");
                return null;
            }

            HoldtoScoreApplyRequestVO requestVO = new HoldtoScoreApplyRequestVO();
            requestVO.UserID = userInfoVO.UserID;
            //持仓明细号
            requestVO.HoldNum = condition.HoldNum;
            // Session ID of the logged-in user, converted to text for the request.
            requestVO.SessionID = userInfoVO.UserLogoedInfo.SessionID.ToString();

            //发送请求包
            HoldtoScoreApplyResponseVO responseVO = (HoldtoScoreApplyResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SaleTrader"].GetRepsonseVOByRequestVO(requestVO);

            // An error reply is logged and still returned, so the callback sees its negative
            // RetCode and message.
            if (responseVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("存货转积分申请出错，返回包为空");
            }
            else if (responseVO.Result.RetCode < 0)
            {
                // The error is stored under "SaleTrader", the same key used to send the request.
                SaleMemoryData.GetInstance().SetRetMessage("SaleTrader", responseVO.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("存货转积分申请出错：{0}({1})", responseVO.Result.RetMessage, responseVO.Result.RetCode.ToString()));
            }

            return responseVO;
        }
    }
}
