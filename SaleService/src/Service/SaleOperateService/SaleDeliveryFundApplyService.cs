/*
 * Requests delivery fund information from the server for a commodity, warehouse, quantity and
 * date, over the shared "SaleDelivery" channel, and returns the server's response. A condition
 * object can be sent synchronously or through the thread pool. A prefilled request can also be
 * sent asynchronously, in which case only the current user and session are added to it. Both kinds
 * of input end in a private method that reads the logged-in user, sends the request and checks the
 * result. The asynchronous paths pass that response to a callback carried in a WaitCallStateVO.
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

    public class SaleDeliveryFundApplyService
    {
        #region 同步查询交收资金

        /// <summary>
        /// 查询交收资金（同步调用）
        /// </summary>
        /// <param name="condition">查询交收资金接口调用VO</param>
        /// <returns>查询交收资金返回包SaleDeliveryFundApplyResponseVO</returns>
        public SaleDeliveryFundApplyResponseVO SaleDeliveryFundApplyBySync(SaleDeliveryFundApplyConditionVO condition)
        {
            // A null condition is rejected before any user lookup; the method also returns null
            // for no logged-in user, no response, or a caught exception.
            if (condition == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("同步查询交收资金出错，参数condition值为null");
                return null;
            }

            // Anything thrown below, such as a failed cast of the channel's reply or a null login
            // record when reading SessionID, is logged with this prefix and turned into null.
            try
            {
                // Negative-RetCode responses are returned as they are, so the caller must inspect
                // Result.RetCode.
                SaleDeliveryFundApplyResponseVO saleDeliveryFundApplyResponseVo = this.SaleDeliveryFundApplyInfo(condition);
                return saleDeliveryFundApplyResponseVo;
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步查询交收资金出错:{0}", ex.Message.ToString()));
                return null;
            }
        }

        #endregion

        #region 异步查询交收资金

        /// <summary>
        /// 查询交收资金（异步调用）
        /// </summary>
        /// <param name="condition">查询交收资金接口调用VO</param>
        /// <param name="callback">回调方法</param>
        public void SaleDeliveryFundApplyByAsync(SaleDeliveryFundApplyConditionVO condition, WaitCallback callback)
        {
            // If either argument is null, the call is logged and dropped with no work item queued,
            // so no callback ever arrives.
            if (condition == null || callback == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步查询交收资金出错，参数为null");
                return;
            }

            // WaitCallback takes one state argument, so the condition and the callback are bundled
            // into a WaitCallStateVO for the worker.
            WaitCallStateVO callStateVo = new WaitCallStateVO();
            callStateVo.RequestCondition = condition;
            callStateVo.CallBack = callback;

            // The request runs later on a thread-pool thread; this method returns before any
            // server contact.
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.SaleDeliveryFundApplyInfoState), callStateVo);
        }

        /// <summary>
        /// Casts the state back, runs the shared fund logic and calls the callback on the pool
        /// thread even when the result is null; an exception anywhere here is logged and the
        /// callback is skipped.
        /// </summary>
        private void SaleDeliveryFundApplyInfoState(object o)
        {
            try
            {
                WaitCallStateVO tempCallStateVo = (WaitCallStateVO)o;
                SaleDeliveryFundApplyConditionVO condition = (SaleDeliveryFundApplyConditionVO)tempCallStateVo.RequestCondition;
                SaleDeliveryFundApplyResponseVO saleDeliveryFundApplyResponseVo = this.SaleDeliveryFundApplyInfo(condition);
                tempCallStateVo.CallBack(saleDeliveryFundApplyResponseVo);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
            }
        }

        #endregion

        #region 查询交收资金

        /// <summary>
        /// 查询交收资金
        /// </summary>
        /// <param name="condition">查询交收资金接口调用VO</param>
        /// <returns>查询交收资金返回包SaleDeliveryFundApplyResponseVO</returns>
        private SaleDeliveryFundApplyResponseVO SaleDeliveryFundApplyInfo(SaleDeliveryFundApplyConditionVO condition)
        {
            // The user is looked up when the request is actually sent, so a queued call that runs
            // after logout fails here with a null result.
            UserInfoVO userInfoVo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfoVo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("交收资金查询出错，用户信息为空");
                return null;
            }

            // Unlike the delivery application request, no verification code is copied; user and
            // session come from the login state and the other four fields from the condition.
            SaleDeliveryFundApplyRequestVO saleDeliveryFundApplyRequestVo = new SaleDeliveryFundApplyRequestVO();
            saleDeliveryFundApplyRequestVo.UserID = userInfoVo.UserID;
            saleDeliveryFundApplyRequestVo.CommodityID = condition.CommodityID;
            saleDeliveryFundApplyRequestVo.WarehouseID = condition.WarehouseID;
            saleDeliveryFundApplyRequestVo.DeliveryQty = condition.DeliveryQty;
            saleDeliveryFundApplyRequestVo.DeliveryDate = condition.DeliveryDate;
            saleDeliveryFundApplyRequestVo.SessionID = userInfoVo.UserLogoedInfo.SessionID.ToString();

            // Sent through the "SaleDelivery" entry of SaleCommunicates, the same one the other
            // delivery services here use.
            SaleDeliveryFundApplyResponseVO saleDeliveryFundApplyResponseVo = (SaleDeliveryFundApplyResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SaleDelivery"].GetRepsonseVOByRequestVO(saleDeliveryFundApplyRequestVo);
            if (saleDeliveryFundApplyResponseVo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("交收资金查询出错，返回包为空");
            }
            else if (saleDeliveryFundApplyResponseVo.Result.RetCode < 0)
            {
                // A negative RetCode is stored with SetRetMessage under "SaleDelivery" and logged
                // with the code in parentheses after the message, as in msg(-1); zero or above
                // counts as success and nothing is recorded.
                SaleMemoryData.GetInstance().SetRetMessage("SaleDelivery", saleDeliveryFundApplyResponseVo.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("交收资金查询出错：{0}({1})", saleDeliveryFundApplyResponseVo.Result.RetMessage, saleDeliveryFundApplyResponseVo.Result.RetCode.ToString()));
            }

            return saleDeliveryFundApplyResponseVo;
        }

        #endregion

        #region 按请求包查询交收资金

        /// <summary>
        /// 查询交收资金（异步调用）：界面已填好请求包（提货方式、配送地址等），这里补上用户和会话
        /// </summary>
        /// <param name="request">查询交收资金请求包</param>
        /// <param name="callback">回调方法</param>
        public void SaleDeliveryFundApplyByAsync(SaleDeliveryFundApplyRequestVO request, WaitCallback callback)
        {
            // Same null handling as the condition overload: logged, nothing queued, no callback.
            if (request == null || callback == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步查询交收资金出错，参数为null");
                return;
            }

            WaitCallStateVO callStateVo = new WaitCallStateVO();
            callStateVo.RequestCondition = request;
            callStateVo.CallBack = callback;

            ThreadPool.QueueUserWorkItem(new WaitCallback(this.SaleDeliveryFundApplyRequestState), callStateVo);
        }

        private void SaleDeliveryFundApplyRequestState(object o)
        {
            try
            {
                WaitCallStateVO tempCallStateVo = (WaitCallStateVO)o;
                SaleDeliveryFundApplyRequestVO request = (SaleDeliveryFundApplyRequestVO)tempCallStateVo.RequestCondition;
                // request is typed SaleDeliveryFundApplyRequestVO, which selects the request
                // overload of SaleDeliveryFundApplyInfo.
                SaleDeliveryFundApplyResponseVO responseVo = this.SaleDeliveryFundApplyInfo(request);
                tempCallStateVo.CallBack(responseVo);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
            }
        }

        /// <summary>
        /// 按请求包查询交收资金
        /// </summary>
        /// <param name="request">查询交收资金请求包</param>
        /// <returns>查询交收资金返回包SaleDeliveryFundApplyResponseVO</returns>
        private SaleDeliveryFundApplyResponseVO SaleDeliveryFundApplyInfo(SaleDeliveryFundApplyRequestVO request)
        {
            UserInfoVO userInfoVo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfoVo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("交收资金查询出错，用户信息为空");
                return null;
            }

            // Overwrites UserID and SessionID on the given request; all other fields, filled by
            // the caller, are sent unchanged.
            request.UserID = userInfoVo.UserID;
            request.SessionID = userInfoVo.UserLogoedInfo.SessionID.ToString();

            // From here the checks match the condition overload: a null response is logged, a
            // negative RetCode is recorded and logged, and the response is returned either way.
            SaleDeliveryFundApplyResponseVO responseVo = (SaleDeliveryFundApplyResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SaleDelivery"].GetRepsonseVOByRequestVO(request);
            if (responseVo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("交收资金查询出错，返回包为空");
            }
            else if (responseVo.Result.RetCode < 0)
            {
                SaleMemoryData.GetInstance().SetRetMessage("SaleDelivery", responseVo.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("交收资金查询出错：{0}({1})", responseVo.Result.RetMessage, responseVo.Result.RetCode.ToString()));
            }

            return responseVo;
        }

        #endregion
    }
}
