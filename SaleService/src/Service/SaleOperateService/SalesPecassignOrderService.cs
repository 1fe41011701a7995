/*
 * Sends a directed ration request, made of an assign ID and an ICstatus value from the caller's
 * condition, to the "SalePurchase" channel and returns the whole response. The caller can block
 * for it or get it through a callback on a thread-pool thread. For the async path, the condition
 * and the callback travel together in a WaitCallStateVO as the work item's single state object,
 * and the worker unpacks them and calls the shared request method. A negative RetCode is recorded
 * under "SalePurchase" and logged, but the response is still returned, so callers check Result
 * themselves. Null comes back on a null argument, a missing user, a missing response or a logged
 * exception.
 */
using System;
using System.Threading;
using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO;
using SaleService.VO.SaleOperateVO;
namespace SaleService.Service.SaleOperateService

{
    /// <summary>
    /// 同意定向配售查询
    /// </summary>
    public class SalesPecassignOrderService
    {
        /// <summary>
        /// 按同步的方式中获取返回值
        /// </summary>
        /// <param name="condition">配售查询条件</param>
        /// <returns>返回配售查询结果信息</returns>
        public SalesPecassignOrderResponseVO SalesPecassignOrderBySync(SalesPecassignOrderConditionVO condition)
        {
            // The null check sits outside the try, so a missing condition is reported with its own
            // message instead of as an exception from SalesPecassignOrderInfo.
            if (condition == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("同步同意定向配售出错，参数condition值为null");
                return null;
            }

            // Any exception from building or sending the request, or from casting the response to
            // SalesPecassignOrderResponseVO, is logged with its message and returned to the caller
            // as null.
            try
            {
                return SalesPecassignOrderInfo(condition);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步同意定向配售出错:{0}", ex.Message.ToString()));
                return null;
            }
        }

        /// <summary>
        /// 异步方式中获取返回值
        /// </summary>
        /// <param name="condition">配售查询条件</param>
        /// <param name="callback">回调方法</param>
        public void SalesPecassignOrderByAsync(SalesPecassignOrderConditionVO condition, WaitCallback callback)
        {
            // Both arguments are validated before queuing. When either is null, nothing is queued,
            // the callback is never called, and only the log shows the failure.
            if (condition == null || callback == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步同意定向配售出错，参数为null");
                return;
            }

            // QueueUserWorkItem accepts only one state object, so the condition and the callback
            // are bundled here and separated again in SalesPecassignOrderInfoState.
            SYSCommon.VO.CommonVO.WaitCallStateVO waitCallStateVO = new SYSCommon.VO.CommonVO.WaitCallStateVO();
            waitCallStateVO.RequestCondition = condition;
            waitCallStateVO.CallBack = callback;

            WaitCallback callBackWaitCallback = new WaitCallback(SalesPecassignOrderInfoState);
            System.Threading.ThreadPool.QueueUserWorkItem(callBackWaitCallback,waitCallStateVO);
        }

        /// <summary>
        /// 获取配售查询信息
        /// </summary>
        /// <param name="o">客户端参数</param>
        private void SalesPecassignOrderInfoState(object o)
        {
            try
            {
                SYSCommon.VO.CommonVO.WaitCallStateVO waitCallStateVO = (SYSCommon.VO.CommonVO.WaitCallStateVO)o;
                // RequestCondition is cast back to SalesPecassignOrderConditionVO. It must be the
                // object stored by SalesPecassignOrderByAsync, or the cast throws and the catch
                // only logs.
                SalesPecassignOrderConditionVO condition = (SalesPecassignOrderConditionVO)waitCallStateVO.RequestCondition;
                SalesPecassignOrderResponseVO receivedPortfolioResponseVO = SalesPecassignOrderInfo(condition);

                // The callback runs on the pool thread with the response, which may be null or
                // carry a negative RetCode. If the request or the callback throws, the exception
                // is only logged, so the callback may not run.
                waitCallStateVO.CallBack(receivedPortfolioResponseVO);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
            }
        }

        /// <summary>
        /// 配售查询
        /// </summary>
        /// <param name="condition">配售查询条件</param>
        /// <returns>成功返回配售查询结果信息，失败返回null</returns>
        private SalesPecassignOrderResponseVO SalesPecassignOrderInfo(SalesPecassignOrderConditionVO condition)
        {
            SYSCommon.VO.CommonVO.UserInfoVO userInfoVO = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();
            // Only the current user is checked; no sale user data is required for this request.
            if (userInfoVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("同意定向配售出错，用户信息为空");
                return null;
            }

            SalesPecassignOrderRequestVO salesPecassignOrderRequestVO = new SalesPecassignOrderRequestVO();
            salesPecassignOrderRequestVO.UserID = userInfoVO.UserID;
            //配售Id
            salesPecassignOrderRequestVO.AssignID = condition.AssignID;
            //买
            salesPecassignOrderRequestVO.ICstatus = condition.ICstatus;
            // AssignID and ICstatus are copied from the condition without validation, and the
            // session ID is taken from the user's logged-in info.
            salesPecassignOrderRequestVO.SessionID = userInfoVO.UserLogoedInfo.SessionID.ToString();
            //发送查询请求包
            SalesPecassignOrderResponseVO responseVO = (SalesPecassignOrderResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SalePurchase"].GetRepsonseVOByRequestVO(salesPecassignOrderRequestVO);

            // A missing response is only logged. A negative RetCode is stored through
            // SetRetMessage under "SalePurchase", the same key as the channel used, and then
            // logged; for example, message "X" with code -3 logs "同意定向配售出错：X(-3)".
            if (responseVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("同意定向配售出错，返回包为空");
            }
            else if (responseVO.Result.RetCode < 0)
            {
                SaleMemoryData.GetInstance().SetRetMessage("SalePurchase", responseVO.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同意定向配售出错：{0}({1})", responseVO.Result.RetMessage, responseVO.Result.RetCode.ToString()));
            }

            // The response is returned whether or not it reports failure, so callers must test
            // Result.RetCode; only a null response means nothing came back.
            return responseVO;
        }
    }
}
