/*
 * Sends a directed allocation confirmation for one upload ID on a thread pool thread and passes
 * the whole reply to the caller's callback. SpecassignConfirmByAsync checks its arguments and
 * bundles them in a WaitCallStateVO. It then queues SaleSpecassignConfirmState, which unpacks
 * them, calls SaleSpecassignConfirm and invokes the callback. The request carries the current
 * user's ID and session ID, goes over the "SalePurchase" communicator, and the reply is returned
 * even when it reports an error. So callers must check for null and for a negative RetCode.
 */
using System;
using System.Threading;
using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;
using SYSCommon;
using SYSCommon.VO.CommonVO;
using SaleService.VO.SaleOperateVO;

namespace SaleService.Service.SaleOperateService
{
    /// <summary>
    /// 定向配货确认服务
    /// </summary>
    public class SaleSpecassignConfirmService
    {
        /// <summary>
        /// 异步方式中获取返回值
        /// </summary>
        /// <param name="condition">定向配货确认条件</param>
        /// <param name="callback">回调方法</param>
        public void SpecassignConfirmByAsync(SpecassignConfirmConditionVO condition, WaitCallback callback)
        {
            // Checked on the caller's thread before anything is queued; a null argument is logged
            // and the callback is never invoked.
            if (condition == null || callback == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步定向配货确认出错，参数为null");
                return;
            }

            // WaitCallback takes a single state object, so the condition and the callback travel
            // together in this holder.
            WaitCallStateVO waitCallStateVO = new WaitCallStateVO();
            waitCallStateVO.RequestCondition = condition;
            waitCallStateVO.CallBack = callback;

            ThreadPool.QueueUserWorkItem(new WaitCallback(SaleSpecassignConfirmState), waitCallStateVO);
        }

        /// <summary>
        /// 线程池中执行定向配货确认，结果交给回调方法
        /// </summary>
        /// <param name="o">客户端参数</param>
        private void SaleSpecassignConfirmState(object o)
        {
            try
            {
                WaitCallStateVO waitCallStateVO = (WaitCallStateVO)o;
                // The cast matches the type stored by SpecassignConfirmByAsync; a different
                // RequestCondition type would throw here and only be logged.
                SpecassignConfirmConditionVO condition = (SpecassignConfirmConditionVO)waitCallStateVO.RequestCondition;
                SaleSpecassignConfirmResponseVO responseVO = SaleSpecassignConfirm(condition);

                // Invoked on the pool thread with the reply, which is null when the user is
                // missing or nothing came back.
                waitCallStateVO.CallBack(responseVO);
            }
            catch (Exception ex)
            {
                // Also catches exceptions thrown by the callback; only the message reaches the
                // log.
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message);
            }
        }

        /// <summary>
        /// 定向配货确认
        /// </summary>
        /// <param name="condition">定向配货确认条件</param>
        /// <returns>返回包，失败为null或RetCode小于0</returns>
        private SaleSpecassignConfirmResponseVO SaleSpecassignConfirm(SpecassignConfirmConditionVO condition)
        {
            UserInfoVO userInfoVO = CommonMemoryData.GetInstance().GetCurUserInfo();
            // Without a current user no request is sent and the callback receives null.
            if (userInfoVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("定向配货确认出错，用户信息为空");
                return null;
            }

            SaleSpecassignConfirmRequestVO requestVO = new SaleSpecassignConfirmRequestVO();
            requestVO.UserID = userInfoVO.UserID;
            //上传编号
            requestVO.UploadID = condition.UploadID;
            // The session ID of the logged-in user is sent as text with every request.
            requestVO.SessionID = userInfoVO.UserLogoedInfo.SessionID.ToString();

            //发送请求包
            SaleSpecassignConfirmResponseVO responseVO = (SaleSpecassignConfirmResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SalePurchase"].GetRepsonseVOByRequestVO(requestVO);

            // An error reply is logged but still returned, so the callback can read the negative
            // RetCode and its message.
            if (responseVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("定向配货确认出错，返回包为空");
            }
            else if (responseVO.Result.RetCode < 0)
            {
                // Stores the error under "SalePurchase", the same key used to send the request.
                SaleMemoryData.GetInstance().SetRetMessage("SalePurchase", responseVO.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("定向配货确认出错：{0}({1})", responseVO.Result.RetMessage, responseVO.Result.RetCode.ToString()));
            }

            return responseVO;
        }
    }
}
