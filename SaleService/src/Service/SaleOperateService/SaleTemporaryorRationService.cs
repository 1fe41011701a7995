/*
 * Sends a temporary ration request to the "SaleTrader" channel and returns the full response,
 * either directly or through a callback on a thread-pool thread. The request is built from a
 * caller-supplied condition holding commodity, trade date and ration type. The async path packs
 * the condition and the callback into one WaitCallStateVO, because a thread-pool work item carries
 * a single state object, and the worker unpacks both. Unlike the list queries, the response is
 * returned even when its RetCode is negative, so callers must inspect Result themselves. A null
 * result means a null argument, no current user, no response, or an exception that was logged.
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
    /// 临时定向配售
    /// </summary>
    public class SaleTemporaryorRationService
    {
        /// <summary>
        /// 按同步的方式中获取返回值
        /// </summary>
        /// <param name="condition">配售查询条件</param>
        /// <returns>返回配售查询结果信息</returns>
        public SaleTemporaryorRationResponseVO SaleTemporaryorRationBySync(SaleTemporaryorRationConditionVO condition)
        {
            // The condition is checked before the try block. A null condition therefore returns
            // null with its own log message instead of failing inside SaleTemporaryorRationInfo.
            if (condition == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("同步同意配售出错，参数condition值为null");
                return null;
            }
            // An exception from building or sending the request, or from casting the response, is
            // logged and turned into null rather than passed to the caller.
            try
            {
                return SaleTemporaryorRationInfo(condition);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步同意配售出错:{0}", ex.Message.ToString()));
                return null;
            }
        }

        /// <summary>
        /// 异步方式中获取返回值
        /// </summary>
        /// <param name="condition">配售查询条件</param>
        /// <param name="callback">回调方法</param>
        public void SaleTemporaryorRationByAsync(SaleTemporaryorRationConditionVO condition, WaitCallback callback)
        {
            // Both arguments are checked before queuing, because once the work is queued there is
            // no caller left to report to. On null nothing is queued and the callback is never
            // called.
            if (condition == null || callback == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步同意配售出错，参数为null");
                return;
            }

            // WaitCallStateVO carries the condition and the callback together as the single state
            // object that QueueUserWorkItem accepts. The worker casts RequestCondition back to
            // SaleTemporaryorRationConditionVO.
            SYSCommon.VO.CommonVO.WaitCallStateVO waitCallStateVO = new SYSCommon.VO.CommonVO.WaitCallStateVO();
            waitCallStateVO.RequestCondition = condition;
            waitCallStateVO.CallBack = callback;

            WaitCallback callBackWaitCallback = new WaitCallback(SaleTemporaryorRationInfoState);
            System.Threading.ThreadPool.QueueUserWorkItem(callBackWaitCallback, waitCallStateVO);
        }

        /// <summary>
        /// 获取配售查询信息
        /// </summary>
        /// <param name="o">客户端参数</param>
        private void SaleTemporaryorRationInfoState(object o)
        {
            try
            {
                SYSCommon.VO.CommonVO.WaitCallStateVO waitCallStateVO = (SYSCommon.VO.CommonVO.WaitCallStateVO)o;
                SaleTemporaryorRationConditionVO condition = (SaleTemporaryorRationConditionVO)waitCallStateVO.RequestCondition;
                SaleTemporaryorRationResponseVO saleTemporaryorRationResponseVO = SaleTemporaryorRationInfo(condition);

                // The callback receives the response, which may be null or may carry a negative
                // RetCode, and it runs on the pool thread. An exception from the request or from
                // the callback is only logged, and in that case the callback may not be called.
                waitCallStateVO.CallBack(saleTemporaryorRationResponseVO);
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
        private SaleTemporaryorRationResponseVO SaleTemporaryorRationInfo(SaleTemporaryorRationConditionVO condition)
        {
            SYSCommon.VO.CommonVO.UserInfoVO userInfoVO = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();
            // Only the current user is required here. The sale user data check made by the list
            // query services is not done.
            if (userInfoVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("同意配售出错，用户信息为空");
                return null;
            }

            SaleTemporaryorRationRequestVO saleTemporaryorRationRequestVO = new SaleTemporaryorRationRequestVO();
            saleTemporaryorRationRequestVO.UserID = userInfoVO.UserID;
            //商品Id
            saleTemporaryorRationRequestVO.CommodityID = condition.CommodiytID;
            //配售日期、配售类型
            saleTemporaryorRationRequestVO.TradeDate = condition.TradeDate;
            // No field of the condition is validated. Whatever the caller set, unset defaults
            // included, is copied unchanged into the request.
            saleTemporaryorRationRequestVO.RationType = condition.RationType;
            saleTemporaryorRationRequestVO.SessionID = userInfoVO.UserLogoedInfo.SessionID.ToString();
            //发送查询请求包
            SaleTemporaryorRationResponseVO responseVO = (SaleTemporaryorRationResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SaleTrader"].GetRepsonseVOByRequestVO(saleTemporaryorRationRequestVO);

            // Failures are only logged and recorded, not turned into null. A negative RetCode is
            // stored through SetRetMessage under "SaleTrader" before logging; for example,
            // RetMessage "X" with RetCode -1 logs "同意配售出错：X(-1)".
            if (responseVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("同意配售出错，返回包为空");
            }
            else if (responseVO.Result.RetCode < 0)
            {
                SaleMemoryData.GetInstance().SetRetMessage("SaleTrader", responseVO.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同意配售出错：{0}({1})", responseVO.Result.RetMessage, responseVO.Result.RetCode.ToString()));
            }

            // The response is returned in every case, so a non-null result does not mean success.
            // A RetCode of zero or above is the only success signal this method uses.
            return responseVO;
        }
    }
}
