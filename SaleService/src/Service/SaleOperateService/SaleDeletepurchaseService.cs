/*
 * Cancels a commodity purchase, identified by PurchaseID, for the logged-in user over the
 * "SalePurchase" channel. The synchronous and thread-pool entry points both check their arguments
 * and then share SaleDeletepurchaseInfo. That method builds the request from the current user's ID
 * and session plus the condition. The async path passes the condition and callback through a
 * WaitCallStateVO. The reply is returned even when its RetCode is negative, so null means only a
 * missing user, an empty reply or a caught exception.
 */
namespace SaleService.Service.SaleOperateService
{
    using System;
    using System.Threading;
    using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO;
    using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;
    using SaleService.VO.SaleOperateVO;
    using SYSCommon.VO.CommonVO;

    /// <summary>
    /// 商品申购撤销服务类
    /// </summary>
	public class SaleDeletepurchaseService
    {
        /// <summary>
        /// 撤销商品申购信息
        /// </summary>
        /// <param name="condition">SaleDeletepurchaseConditionVO类型的对象的引用</param>
        /// <returns>返回SaleDeletepurchaseResponseVO类型的应答对象，出错返回null</returns>
        public SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO.SaleDeletepurchaseResponseVO SaleDeletepurchaseBySync(SaleDeletepurchaseConditionVO condition)
        {
            if (condition == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("同步撤销商品申购出错，参数condition值为null");
                return null;
            }
            // Errors thrown while building or sending the cancellation are logged with their
            // message and converted to null rather than propagated.
            try
            {
                return SaleDeletepurchaseInfo(condition);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步撤销商品申购出错:{0}", ex.Message.ToString()));
                return null;
            }
        }

        /// <summary>
        /// 异步撤销商品申购信息
        /// </summary>
        /// <param name="condition">SaleDeletepurchaseConditionVO类型的对象的引用</param>
        /// <param name="callback">回调的方法名称</param>
        public void SaleDeletepurchaseByAsync(SaleDeletepurchaseConditionVO condition, WaitCallback callback)
        {
            if (condition == null || callback == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步撤销商品申购出错，参数为null");
                return;
            }
            // QueueUserWorkItem hands the worker a single object, so the condition and callback
            // are bundled into one WaitCallStateVO.
            WaitCallStateVO state = new WaitCallStateVO();
            state.RequestCondition = condition;
            state.CallBack = callback;
            ThreadPool.QueueUserWorkItem(SaleDeletepurchaseInfoState, state);
        }

        /// <summary>
        /// 异步撤销商品申购的回调方法实现体
        /// </summary>
        /// <param name="o">线程调用的参数</param>
        private void SaleDeletepurchaseInfoState(object o)
        {
            try
            {
                // The cast throws InvalidCastException for any other state type. That exception,
                // or a throw from the cancellation, is logged, and in those cases the callback is
                // not invoked.
                WaitCallStateVO state = (WaitCallStateVO)o;
                SaleDeletepurchaseConditionVO request = (SaleDeletepurchaseConditionVO)state.RequestCondition;
                SaleDeletepurchaseResponseVO response = SaleDeletepurchaseInfo(request);
                state.CallBack(response);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
            }
        }

        /// <summary>
        /// 撤销商品申购信息
        /// </summary>
        /// <param name="condition">SaleDeletepurchaseConditionVO类型的对象的引用</param>
        /// <returns>返回SaleDeletepurchaseResponseVO类型的应答对象，出错返回null</returns>
        private SaleDeletepurchaseResponseVO SaleDeletepurchaseInfo(SaleDeletepurchaseConditionVO condition)
        {
            #region 检查用户数据
            // Only the shared user info is required here, unlike the commodity list query, which
            // also needs sale user data.
            UserInfoVO userInfo = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();

            if (userInfo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("撤销商品申购出错，用户信息为空");
                return null;
            }

            #endregion

            #region 撤销商品申购

            SaleDeletepurchaseRequestVO request = new SaleDeletepurchaseRequestVO();
            request.UserID = userInfo.UserID;
            // PurchaseID is copied unchanged from the condition, while the session is converted to
            // a string for this request type.
            request.PurchaseID = condition.PurchaseID;
            request.SessionID = userInfo.UserLogoedInfo.SessionID.ToString();
            SaleDeletepurchaseResponseVO response = (SaleDeletepurchaseResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SalePurchase"].GetRepsonseVOByRequestVO(request);

            if (response == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("撤销商品申购出错，返回包为空");
            }
            else if (response.Result.RetCode < 0)
            {
                SaleMemoryData.GetInstance().SetRetMessage("SalePurchase", response.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("撤销商品申购出错：{0}({1})",
                    response.Result.RetMessage, response.Result.RetCode.ToString()));
            }
            return response;

            #endregion
        }
    }
}
