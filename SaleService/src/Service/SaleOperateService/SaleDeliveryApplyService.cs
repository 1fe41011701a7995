/*
 * Submits a delivery application to the server over the "SaleDelivery" entry of SaleCommunicates
 * and hands back the server's response. Two entry points take a condition object and build a new
 * request from it. A third takes a request the caller has already filled and only stamps the
 * current user and session onto it. The synchronous call returns the response directly. The
 * asynchronous calls queue a thread-pool work item that carries the input and callback in a
 * WaitCallStateVO, and the response is passed to that callback.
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

    /// <summary>
    /// Has no fields; each call reads the logged-in user from CommonMemoryData when it runs, which
    /// for the async overloads is when the pool thread executes the work item, not when it was
    /// queued.
    /// </summary>
    public class SaleDeliveryApplyService
    {
        #region 同步调用交收申请

        /// <summary>
        /// 调用交收申请（同步调用）
        /// </summary>
        /// <param name="condition">交收申请接口调用VO</param>
        /// <returns>交收申请返回包SaleDeliveryApplyResponseVO</returns>
        public SaleDeliveryApplyResponseVO SaleDeliveryApplyBySync(SaleDeliveryApplyConditionVO condition)
        {
            // Null from this method can mean a null condition, no logged-in user, no response, or
            // a caught exception; the return value alone does not say which.
            if (condition == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("同步交收申请出错，参数condition值为null");
                return null;
            }

            // An exception from building or sending the request, for example a null login record
            // when SessionID is read, is logged and becomes a null result.
            try
            {
                // A response with a negative RetCode is still returned, so callers must check
                // Result.RetCode themselves.
                SaleDeliveryApplyResponseVO saleDeliveryApplyResponseVo = this.SaleDeliveryApplyInfo(condition);
                return saleDeliveryApplyResponseVo;
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步交收申请出错:{0}", ex.Message.ToString()));
                return null;
            }
        }

        #endregion

        #region 异步调用交收申请

        /// <summary>
        /// 调用交收申请（异步调用）
        /// </summary>
        /// <param name="condition">交收申请接口调用VO</param>
        /// <param name="callback">回调方法</param>
        public void SaleDeliveryApplyByAsync(SaleDeliveryApplyConditionVO condition, WaitCallback callback)
        {
            // With either argument null nothing is queued and the callback never runs; only the
            // log records it.
            if (condition == null || callback == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步交收申请出错，参数为null");
                return;
            }

            WaitCallStateVO callStateVo = new WaitCallStateVO();
            callStateVo.RequestCondition = condition;
            callStateVo.CallBack = callback;

            // Returns at once; the work item runs on a thread-pool thread, which is also where the
            // callback is invoked.
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.SaleDeliveryApplyInfoState), callStateVo);
        }

        /// <summary>
        /// Exceptions in this worker, including ones thrown by the callback, are only logged; if
        /// the request step throws, the callback is not called at all.
        /// </summary>
        private void SaleDeliveryApplyInfoState(object o)
        {
            try
            {
                WaitCallStateVO tempCallStateVo = (WaitCallStateVO)o;
                SaleDeliveryApplyConditionVO condition = (SaleDeliveryApplyConditionVO)tempCallStateVo.RequestCondition;
                SaleDeliveryApplyResponseVO saleDeliveryApplyResponseVo = this.SaleDeliveryApplyInfo(condition);
                tempCallStateVo.CallBack(saleDeliveryApplyResponseVo);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
            }
        }

        #endregion

        #region 调用交收申请

        /// <summary>
        /// 调用交收申请
        /// </summary>
        /// <param name="condition">交收申请接口调用VO</param>
        /// <returns>交收申请返回包SaleDeliveryApplyResponseVO</returns>
        private SaleDeliveryApplyResponseVO SaleDeliveryApplyInfo(SaleDeliveryApplyConditionVO condition)
        {
            UserInfoVO userInfoVo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfoVo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("交收申请出错，用户信息为空");
                return null;
            }

            // Each call builds a new request: user and session from the login state, commodity,
            // warehouse, quantity, date and verification code from the condition.
            SaleDeliveryApplyRequestVO saleDeliveryApplyRequestVo = new SaleDeliveryApplyRequestVO();
            saleDeliveryApplyRequestVo.UserID = userInfoVo.UserID;
            saleDeliveryApplyRequestVo.CommodityID = condition.CommodityID;
            saleDeliveryApplyRequestVo.WarehouseID = condition.WarehouseID;
            saleDeliveryApplyRequestVo.DeliveryQty = condition.DeliveryQty;
            saleDeliveryApplyRequestVo.DeliveryDate = condition.DeliveryDate;
            saleDeliveryApplyRequestVo.VerifyCode = condition.VerifyCode;
            saleDeliveryApplyRequestVo.SessionID = userInfoVo.UserLogoedInfo.SessionID.ToString();

            // The delivery services here all send through this same "SaleDelivery" entry; the cast
            // expects it to answer this request with a SaleDeliveryApplyResponseVO.
            SaleDeliveryApplyResponseVO saleDeliveryApplyResponseVo = (SaleDeliveryApplyResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SaleDelivery"].GetRepsonseVOByRequestVO(saleDeliveryApplyRequestVo);
            if (saleDeliveryApplyResponseVo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("交收申请出错，返回包为空");
            }
            else if (saleDeliveryApplyResponseVo.Result.RetCode < 0)
            {
                // Only a negative RetCode is treated as failure; its result is stored through
                // SetRetMessage under the "SaleDelivery" key before being logged, while zero or
                // positive codes pass through unrecorded.
                SaleMemoryData.GetInstance().SetRetMessage("SaleDelivery", saleDeliveryApplyResponseVo.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("交收申请出错：{0}", saleDeliveryApplyResponseVo.Result.RetMessage));
            }

            return saleDeliveryApplyResponseVo;
        }

        #endregion

        #region 按请求包调用交收申请

        /// <summary>
        /// 调用交收申请（异步调用）：界面已填好请求包（提货方式、配送地址等），这里补上用户和会话
        /// </summary>
        /// <param name="request">调用交收申请请求包</param>
        /// <param name="callback">回调方法</param>
        public void SaleDeliveryApplyByAsync(SaleDeliveryApplyRequestVO request, WaitCallback callback)
        {
            if (request == null || callback == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步调用交收申请出错，参数为null");
                return;
            }

            WaitCallStateVO callStateVo = new WaitCallStateVO();
            callStateVo.RequestCondition = request;
            callStateVo.CallBack = callback;

            ThreadPool.QueueUserWorkItem(new WaitCallback(this.SaleDeliveryApplyRequestState), callStateVo);
        }

        private void SaleDeliveryApplyRequestState(object o)
        {
            try
            {
                WaitCallStateVO tempCallStateVo = (WaitCallStateVO)o;
                SaleDeliveryApplyRequestVO request = (SaleDeliveryApplyRequestVO)tempCallStateVo.RequestCondition;
                // The local is typed SaleDeliveryApplyRequestVO, so this call binds to the request
                // overload below, which sends the caller's object rather than building a new one.
                SaleDeliveryApplyResponseVO responseVo = this.SaleDeliveryApplyInfo(request);
                tempCallStateVo.CallBack(responseVo);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
            }
        }

        /// <summary>
        /// 按请求包调用交收申请
        /// </summary>
        /// <param name="request">调用交收申请请求包</param>
        /// <returns>调用交收申请返回包SaleDeliveryApplyResponseVO</returns>
        private SaleDeliveryApplyResponseVO SaleDeliveryApplyInfo(SaleDeliveryApplyRequestVO request)
        {
            UserInfoVO userInfoVo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfoVo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("交收申请出错，用户信息为空");
                return null;
            }

            // UserID and SessionID are written into the passed request, replacing any values it
            // carried; every other field is sent as the caller set it.
            request.UserID = userInfoVo.UserID;
            request.SessionID = userInfoVo.UserLogoedInfo.SessionID.ToString();

            SaleDeliveryApplyResponseVO responseVo = (SaleDeliveryApplyResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SaleDelivery"].GetRepsonseVOByRequestVO(request);
            if (responseVo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("交收申请出错，返回包为空");
            }
            else if (responseVo.Result.RetCode < 0)
            {
                SaleMemoryData.GetInstance().SetRetMessage("SaleDelivery", responseVo.Result);
                // This overload appends the code to the log, so a result with message M and
                // RetCode -2 is logged as M(-2) after the prefix.
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("交收申请出错：{0}({1})", responseVo.Result.RetMessage, responseVo.Result.RetCode.ToString()));
            }

            return responseVo;
        }

        #endregion
    }
}
