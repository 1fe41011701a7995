/*
 * Sends a confirmation for an existing delivery application, identified by DeliveryApplyID, to the
 * server on the "SaleDelivery" channel and returns its response. Callers can wait for the
 * response, or have it delivered to a callback from a thread-pool work item. That work item's
 * state is a WaitCallStateVO holding the condition and callback. Both routes share one private
 * method. It stamps the current user and session onto a new request, sends it and logs failures,
 * storing negative results through SetRetMessage.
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

    public class SaleDeliverySureService
    {
        #region 同步调用交收确认

        /// <summary>
        /// 调用交收确认（同步调用）
        /// </summary>
        /// <param name="condition">交收确认接口调用VO</param>
        /// <returns>交收确认返回包SaleDeliverySureResponseVO</returns>
        public SaleDeliverySureResponseVO SaleDeliverySureBySync(SaleDeliverySureConditionVO condition)
        {
            // Rejects a null condition up front; null is also the result when no user is logged
            // in, no response arrives or an exception is caught.
            if (condition == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("同步交收确认出错，参数condition值为null");
                return null;
            }

            // Wraps the call so a thrown exception, for example from a failed response cast,
            // becomes a logged error and a null return.
            try
            {
                // The response is passed back even with a negative RetCode, so success must be
                // read from Result.RetCode.
                SaleDeliverySureResponseVO saleDeliverySureResponseVo = this.SaleDeliverySureInfo(condition);
                return saleDeliverySureResponseVo;
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步交收确认出错:{0}", ex.Message.ToString()));
                return null;
            }
        }

        #endregion

        #region 异步调用交收确认

        /// <summary>
        /// 调用交收确认（异步调用）
        /// </summary>
        /// <param name="condition">交收确认接口调用VO</param>
        /// <param name="callback">回调方法</param>
        public void SaleDeliverySureByAsync(SaleDeliverySureConditionVO condition, WaitCallback callback)
        {
            // A null condition or callback stops the call before queuing; no callback follows.
            if (condition == null || callback == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步交收确认出错，参数为null");
                return;
            }

            WaitCallStateVO callStateVo = new WaitCallStateVO();
            callStateVo.RequestCondition = condition;
            callStateVo.CallBack = callback;

            // Returns immediately; the confirmation is sent and the callback invoked on a pool
            // thread.
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.SaleDeliverySureInfoState), callStateVo);
        }

        /// <summary>
        /// Unpacks the state and calls the callback with whatever the shared method returns, null
        /// included; when something throws, the exception is logged and the callback is not
        /// reached.
        /// </summary>
        private void SaleDeliverySureInfoState(object o)
        {
            try
            {
                WaitCallStateVO tempCallStateVo = (WaitCallStateVO)o;
                SaleDeliverySureConditionVO condition = (SaleDeliverySureConditionVO)tempCallStateVo.RequestCondition;
                SaleDeliverySureResponseVO saleDeliverySureResponseVo = this.SaleDeliverySureInfo(condition);
                tempCallStateVo.CallBack(saleDeliverySureResponseVo);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
            }
        }

        #endregion

        #region 调用交收确认

        /// <summary>
        /// 调用交收确认
        /// </summary>
        /// <param name="condition">交收确认接口调用VO</param>
        /// <returns>交收确认返回包SaleDeliverySureResponseVO</returns>
        private SaleDeliverySureResponseVO SaleDeliverySureInfo(SaleDeliverySureConditionVO condition)
        {
            UserInfoVO userInfoVo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfoVo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("交收确认出错，用户信息为空");
                return null;
            }

            // Apart from user and session taken from the login state, the request holds just the
            // DeliveryApplyID from the condition.
            SaleDeliverySureRequestVO saleDeliverySureRequestVo = new SaleDeliverySureRequestVO();
            saleDeliverySureRequestVo.UserID = userInfoVo.UserID;
            saleDeliverySureRequestVo.DeliveryApplyID = condition.DeliveryApplyID;
            saleDeliverySureRequestVo.SessionID = userInfoVo.UserLogoedInfo.SessionID.ToString();

            SaleDeliverySureResponseVO saleDeliverySureResponseVo = (SaleDeliverySureResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SaleDelivery"].GetRepsonseVOByRequestVO(saleDeliverySureRequestVo);
            if (saleDeliverySureResponseVo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("交收确认出错，返回包为空");
            }
            else if (saleDeliverySureResponseVo.Result.RetCode < 0)
            {
                // Failure is a RetCode below zero; the result is saved under "SaleDelivery", the
                // key shared with the other delivery services here, and logged as the message
                // followed by the code, e.g. msg(-1).
                SaleMemoryData.GetInstance().SetRetMessage("SaleDelivery", saleDeliverySureResponseVo.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("交收确认出错：{0}({1})", saleDeliverySureResponseVo.Result.RetMessage, saleDeliverySureResponseVo.Result.RetCode.ToString()));
            }

            return saleDeliverySureResponseVo;
        }

        #endregion
    }
}
