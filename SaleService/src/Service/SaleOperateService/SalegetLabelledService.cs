/*
 * Queries every available number within a range for a warehouse and a delivery application, over
 * the "SaleDelivery" channel. Callers can block on the result or receive it through a callback on
 * a thread-pool thread. Both entry points share SalegetLabelledInfo, which adds the current user's
 * ID and session to the range and IDs from the condition. The worker here splits the query and the
 * callback into separate try blocks, so a failed query still reaches the callback. A server error
 * code still returns the response, after its Result has been recorded through SetRetMessage.
 */
using System;
using System.Threading;

using SYSCommon;
using SYSCommon.VO.CommonVO;

using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;

using SaleService.VO.SaleOperateVO;

namespace SaleService.Service.SaleOperateService
{
    /// <summary>
    /// 查询区间所有可用选号服务
    /// </summary>
    public class SalegetLabelledService
    {
        /// <summary>
        /// 同步查询区间所有可用选号
        /// </summary>
        /// <param name="condition">查询条件VO</param>
        /// <returns>查询结果VO</returns>
        public SaleGetLabelledResponseVO SalegetLabelledBySync(SalegetLabelledConditionVO condition)
        {
            // A null condition is logged and answered with null before any request is made.
            if (condition == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("同步查询区间所有可用选号出错，参数condition值为null");
                return null;
            }
            try
            {
                // Exceptions from building, sending or casting are caught below and end in a null
                // return.
                return SalegetLabelledInfo(condition); ;
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步查询区间所有可用选号出错:{0}", ex.Message.ToString()));
            }
            return null;
        }

        /// <summary>
        /// 异步查询区间所有可用选号
        /// </summary>
        /// <param name="condition">查询条件VO</param>
        /// <param name="callback">回调</param>
        public void SalegetLabelledByAsync(SalegetLabelledConditionVO condition, WaitCallback callback)
        {
            // If either argument is null, nothing is queued, so this is the one case where the
            // callback is never invoked.
            if (condition == null || callback == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步查询区间所有可用选号出错，参数为null");
                return;
            }
            // Condition and callback are bundled because QueueUserWorkItem passes a single state
            // object to the worker.
            WaitCallStateVO callstate = new WaitCallStateVO();
            callstate.RequestCondition = condition;
            callstate.CallBack = callback;
            ThreadPool.QueueUserWorkItem(new WaitCallback(SalegetLabelledInfoState), callstate);
        }

        private void SalegetLabelledInfoState(object o)
        {
            // An exception during the query is logged and the callback then receives null. An
            // exception thrown by the callback is only logged.
            WaitCallStateVO callstate = (WaitCallStateVO)o;
            SaleGetLabelledResponseVO result = null;
            try
            {
                SalegetLabelledConditionVO condition = (SalegetLabelledConditionVO)callstate.RequestCondition;
                result = SalegetLabelledInfo(condition);
            }
            catch (Exception ex)
            {
                // The exception is logged without rethrowing, and control continues to the
                // callback with the result still null.
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
            }
            try
            {
                callstate.CallBack(result);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
            }
        }

        private SaleGetLabelledResponseVO SalegetLabelledInfo(SalegetLabelledConditionVO condition)
        {
            // User ID and session come from the current login; with no user, null is returned and
            // no request is sent.
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("区间所有可用选号查询出错，用户信息为空");
                return null;
            }
            SalegetLabelledRequestVO saleGetLabelledRequest = new SalegetLabelledRequestVO();
            saleGetLabelledRequest.UserID = userInfo.UserID;
            // Warehouse, range bounds and application ID are copied from the condition as given;
            // no check is made here that StartNO does not exceed EndNO.
            saleGetLabelledRequest.WarehouseID = condition.WarehouseID;
            saleGetLabelledRequest.StartNO = condition.StartNO;
            saleGetLabelledRequest.EndNO = condition.EndNO;
            saleGetLabelledRequest.DeliveryApplyID = condition.DeliveryApplyID;
            // The session ID is sent in its string form.
            saleGetLabelledRequest.SessionID = userInfo.UserLogoedInfo.SessionID.ToString();

            // The reply must be a SaleGetLabelledResponseVO; any other type throws, which the
            // public callers catch.
            SaleGetLabelledResponseVO saleGetLabelledResponse = (SaleGetLabelledResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SaleDelivery"].GetRepsonseVOByRequestVO(saleGetLabelledRequest);
            if (saleGetLabelledResponse == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("区间所有可用选号查询出错，返回包为空");
            }
            else if (saleGetLabelledResponse.Result.RetCode < 0)
            {
                // A negative RetCode is recorded under "SaleDelivery" through SetRetMessage, and
                // its message and code are logged.
                SaleMemoryData.GetInstance().SetRetMessage("SaleDelivery", saleGetLabelledResponse.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("区间所有可用选号查询出错：{0}({1})", saleGetLabelledResponse.Result.RetMessage, saleGetLabelledResponse.Result.RetCode.ToString()));
            }
            // Returned even when RetCode is negative, so callers must inspect Result.RetCode in
            // addition to testing for null.
            return saleGetLabelledResponse;
        }
    }
}
