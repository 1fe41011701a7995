/*
 * Sends a request to revoke a delivery application, identified by its DeliveryApplyID, over the
 * "SaleDelivery" channel and returns the server's response. The synchronous method returns the
 * response directly. The asynchronous one packs the condition and callback into a WaitCallStateVO
 * and hands the response to the callback on a thread-pool thread. Both go through one private
 * method. It adds the logged-in user and session, sends the request, and logs a missing response
 * or records a negative RetCode through SetRetMessage.
 */
namespace SaleService.Service.SaleOperateService
{
    #region 引用命名空间
    using System;
    using System.Threading;
    using SYSCommon;
    using SYSCommon.VO.CommonVO;
    using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO;
    using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;
    using SaleService.VO.SaleOperateVO;
    using CommunicateInterface.Zenvovel.VO.XmlVO;

    #endregion

    public class SaleDeliveryRevokeService
    {
        #region 同步调用交收撤销

        /// <summary>
        /// 调用交收撤销（同步调用）
        /// </summary>
        /// <param name="condition">交收撤销接口调用VO</param>
        /// <returns>交收撤销返回包SaleDeliveryRevokeResponseVO</returns>
        public SaleDeliveryRevokeResponseVO SaleDeliveryRevokeBySync(SaleDeliveryRevokeConditionVO condition)
        {
            // A null condition is logged and answered with null; nothing is sent.
            if (condition == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("同步交收撤销出错，参数condition值为null");
                return null;
            }

            // Exceptions, such as a null login record when SessionID is read, end here as a logged
            // error and a null result.
            try
            {
                // Returned even when RetCode is negative; callers check Result.RetCode to learn
                // whether the revoke succeeded.
                SaleDeliveryRevokeResponseVO saleDeliveryRevokeResponseVo = this.SaleDeliveryRevokeInfo(condition);
                return saleDeliveryRevokeResponseVo;
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步交收撤销出错:{0}", ex.Message.ToString()));
                return null;
            }
        }

        #endregion

        #region 异步调用交收撤销

        /// <summary>
        /// 调用交收撤销（异步调用）
        /// </summary>
        /// <param name="condition">交收撤销接口调用VO</param>
        /// <param name="callback">回调方法</param>
        public void SaleDeliveryRevokeByAsync(SaleDeliveryRevokeConditionVO condition, WaitCallback callback)
        {
            // Nothing is queued if either argument is null, so the callback is never invoked in
            // that case.
            if (condition == null || callback == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步交收撤销出错，参数为null");
                return;
            }

            WaitCallStateVO callStateVo = new WaitCallStateVO();
            callStateVo.RequestCondition = condition;
            callStateVo.CallBack = callback;

            ThreadPool.QueueUserWorkItem(new WaitCallback(this.SaleDeliveryRevokeInfoState), callStateVo);
        }

        /// <summary>
        /// Worker on the pool thread; the callback gets the response or null, but if an exception
        /// is thrown the callback is skipped and only the log shows it.
        /// </summary>
        private void SaleDeliveryRevokeInfoState(object o)
        {
            try
            {
                WaitCallStateVO tempCallStateVo = (WaitCallStateVO)o;
                SaleDeliveryRevokeConditionVO condition = (SaleDeliveryRevokeConditionVO)tempCallStateVo.RequestCondition;
                SaleDeliveryRevokeResponseVO saleDeliveryRevokeResponseVo = this.SaleDeliveryRevokeInfo(condition);
                tempCallStateVo.CallBack(saleDeliveryRevokeResponseVo);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
            }
        }

        #endregion

        #region 调用交收撤销

        /// <summary>
        /// 调用交收撤销
        /// </summary>
        /// <param name="condition">交收撤销接口调用VO</param>
        /// <returns>交收撤销返回包SaleDeliveryRevokeResponseVO</returns>
        private SaleDeliveryRevokeResponseVO SaleDeliveryRevokeInfo(SaleDeliveryRevokeConditionVO condition)
        {
            // Read at execution time, so for async calls the user is whoever is logged in when the
            // pool thread runs.
            UserInfoVO userInfoVo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfoVo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("交收撤销出错，用户信息为空");
                return null;
            }

            // Only the DeliveryApplyID is taken from the condition; user and session come from the
            // login state.
            SaleDeliveryRevokeRequestVO saleDeliveryRevokeRequestVo = new SaleDeliveryRevokeRequestVO();
            saleDeliveryRevokeRequestVo.UserID = userInfoVo.UserID;
            saleDeliveryRevokeRequestVo.DeliveryApplyID = condition.DeliveryApplyID;
            saleDeliveryRevokeRequestVo.SessionID = userInfoVo.UserLogoedInfo.SessionID.ToString();

            SaleDeliveryRevokeResponseVO saleDeliveryRevokeResponseVo = (SaleDeliveryRevokeResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SaleDelivery"].GetRepsonseVOByRequestVO(saleDeliveryRevokeRequestVo);
            if (saleDeliveryRevokeResponseVo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("交收撤销出错，返回包为空");
            }
            else if (saleDeliveryRevokeResponseVo.Result.RetCode < 0)
            {
                // A negative RetCode is recorded under the "SaleDelivery" key that the other
                // delivery services here also use, then logged with the code in parentheses; other
                // codes pass as success.
                SaleMemoryData.GetInstance().SetRetMessage("SaleDelivery", saleDeliveryRevokeResponseVo.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("交收撤销出错：{0}({1})", saleDeliveryRevokeResponseVo.Result.RetMessage, saleDeliveryRevokeResponseVo.Result.RetCode.ToString()));
            }

            return saleDeliveryRevokeResponseVo;
        }

        #endregion
    }
}
