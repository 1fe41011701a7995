/*
 * Submits a chosen number (SelectNo) against a delivery application (DeliveryApplyID) on the
 * "SaleDelivery" channel. SaleSubmitNumBySync blocks and returns the response, and
 * SaleSubmitNumByAsync bundles the condition and callback into a WaitCallStateVO for a pool
 * thread. Both validate their arguments first and then call SaleSubmitNum. That method adds the
 * current user's ID and session to the request. Unlike the list queries, it returns the response
 * object even when the server reports an error, so callers must check Result.RetCode themselves.
 */
using System;
using System.Threading;
using SYSCommon;
using SYSCommon.VO.CommonVO;
using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleService.VO.SaleOperateVO;

namespace SaleService.Service.SaleOperateService
{
    public class SaleSubmitNumService
    {
        #region 同步操作

        /// <summary>
        /// Returns null for a null condition, a missing user, a missing response or an exception. A
        /// response with a negative RetCode is returned as is, not as null.
        /// </summary>
        public SaleSubmitNumResponseVO SaleSubmitNumBySync(SaleSubmitNumConditionVO condition)
        {
            if (condition == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("同步提交选号出错，参数condition值为null");
                return null;
            }

            try
            {
                return SaleSubmitNum(condition);
            }
            catch (Exception exc)
            {
                // The exception message alone is logged, without stack trace, and null is returned
                // in place of the response.
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步提交选号出错:{0}", exc.Message.ToString()));
                return null;
            }
        }

        #endregion

        #region 异步操作

        public void SaleSubmitNumByAsync(SaleSubmitNumConditionVO condition, WaitCallback callback)
        {
            // Both arguments are checked before queuing, because the work item later dereferences
            // the condition and invokes the callback without further checks.
            if (condition == null || callback == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步提交选号出错，参数为null");
                return;
            }

            // WaitCallStateVO carries the condition and callback as one state object, since
            // QueueUserWorkItem accepts a single state value.
            WaitCallStateVO waitCallStatevo = new WaitCallStateVO();
            waitCallStatevo.RequestCondition = condition;
            waitCallStatevo.CallBack = callback;

            ThreadPool.QueueUserWorkItem(SaleSubmitNumState, waitCallStatevo);
        }

        private void SaleSubmitNumState(object o)
        {
            try
            {
                WaitCallStateVO waitCallStatevo = (WaitCallStateVO)o;
                // The condition is stored untyped in RequestCondition and cast back to the type
                // SaleSubmitNumByAsync put there.
                SaleSubmitNumConditionVO condition = (SaleSubmitNumConditionVO)waitCallStatevo.RequestCondition;
                SaleSubmitNumResponseVO saleSubmitNumResponseVO = SaleSubmitNum(condition);

                // The callback receives the response, including failed ones with negative RetCode,
                // or null when no user or no response was available.
                waitCallStatevo.CallBack(saleSubmitNumResponseVO);
            }
            catch (Exception exc)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(exc.Message.ToString());
            }
        }

        #endregion

        #region 提交选号的具体操作

        private SaleSubmitNumResponseVO SaleSubmitNum(SaleSubmitNumConditionVO condition)
        {
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("提交选号出错，用户信息为空");
                return null;
            }

            //建立请求包
            SaleSubmitNumRequestVO saleSubmitNumRequestVO = new SaleSubmitNumRequestVO();
            saleSubmitNumRequestVO.UserID = userInfo.UserID;
            saleSubmitNumRequestVO.DeliveryApplyID = condition.DeliveryApplyID;
            saleSubmitNumRequestVO.SelectNo = condition.SelectNo;
            // SessionID is taken from the login info, not from the condition, so the caller
            // supplies only DeliveryApplyID and SelectNo.
            saleSubmitNumRequestVO.SessionID = userInfo.UserLogoedInfo.SessionID.ToString();

            //处理返回包
            SaleSubmitNumResponseVO saleSubmitNumResponseVO = (SaleSubmitNumResponseVO)SaleMemoryData.GetInstance()
                .SaleCommunicates["SaleDelivery"].GetRepsonseVOByRequestVO(saleSubmitNumRequestVO);

            // A null response is only logged, while a negative RetCode also stores the Result
            // under "SaleDelivery" via SetRetMessage. In both cases control falls through to
            // return the response unchanged.
            if (saleSubmitNumResponseVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("提交选号出错，返回包为空");
            }
            else if (saleSubmitNumResponseVO.Result.RetCode < 0)
            {
                //设置返回参数
                SaleMemoryData.GetInstance().SetRetMessage("SaleDelivery", saleSubmitNumResponseVO.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("提交选号出错：{0}({1})", saleSubmitNumResponseVO.Result.RetMessage, saleSubmitNumResponseVO.Result.RetCode.ToString()));
            }

            return saleSubmitNumResponseVO;
        }
        #endregion
    }
}
