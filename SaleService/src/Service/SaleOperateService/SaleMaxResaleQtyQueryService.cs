/*
 * Queries how much of a plan can be resold, over the "SalePurchase" channel, as a blocking call or
 * as a thread-pool call that reports through a callback. The caller passes a request VO as the
 * condition, but only its PlanID is read. The private query method builds a fresh request carrying
 * the current user's ID and session. Null input, a missing user, a null reply or an exception all
 * yield null. A server error code still returns the response, after its Result has been recorded
 * through SetRetMessage.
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
    /// 可转售数量查询服务
    /// </summary>
    public class SaleMaxResaleQtyQueryService
    {
        /// <summary>
        /// 同步查询可转售数量
        /// </summary>
        /// <param name="condition">查询条件VO</param>
        /// <returns>查询结果VO</returns>
        public SaleMaxResaleQtyQueryResponseVO SaleMaxResaleQtyQueryBySync(SaleMaxResaleQtyQueryRequestVO condition)
        {
            // Null input short-circuits with a logged error and a null result.
            if (condition == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("同步查询可转售数量出错，参数condition值为null");
                return null;
            }
            try
            {
                // Exceptions anywhere in the query, including the response cast, are logged with
                // their message and end in the null return below.
                return SaleMaxResaleQtyQuery(condition); ;
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步交收确认出错:{0}", ex.Message.ToString()));
            }
            return null;
        }

        /// <summary>
        /// 异步查询可转售数量
        /// </summary>
        /// <param name="condition">查询条件VO</param>
        /// <param name="callback">回调</param>
        public void SaleMaxResaleQtyQueryByAsync(SaleMaxResaleQtyQueryRequestVO condition, WaitCallback callback)
        {
            // Both the condition and the callback are required; if either is null, the work item
            // is not queued and the callback never fires.
            if (condition == null || callback == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步交收确认出错，参数为null");
                return;
            }
            WaitCallStateVO callstate = new WaitCallStateVO();
            callstate.RequestCondition = condition;
            callstate.CallBack = callback;
            // The state object carries the condition and callback to SaleMaxResaleQtyQueryState,
            // which runs on a pool thread.
            ThreadPool.QueueUserWorkItem(new WaitCallback(SaleMaxResaleQtyQueryState), callstate);
        }

        /// <summary>
        /// Exceptions from the query or from the callback itself are caught and only logged; when
        /// the query throws, the callback is not called.
        /// </summary>
        private void SaleMaxResaleQtyQueryState(object o)
        {
            try
            {
                WaitCallStateVO callstate = (WaitCallStateVO)o;
                SaleMaxResaleQtyQueryRequestVO condition = (SaleMaxResaleQtyQueryRequestVO)callstate.RequestCondition;
                SaleMaxResaleQtyQueryResponseVO result = SaleMaxResaleQtyQuery(condition);
                callstate.CallBack(result);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
            }
        }

        private SaleMaxResaleQtyQueryResponseVO SaleMaxResaleQtyQuery(SaleMaxResaleQtyQueryRequestVO condition)
        {
            // The current user supplies UserID and the session; without a user, no request is sent
            // and null is returned.
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("查询可转售数量出错，用户信息为空");
                return null;
            }
            // A new request is built instead of forwarding the caller's object, so UserID and
            // SessionID always come from the logged-in user and any other fields set on the
            // condition are dropped.
            SaleMaxResaleQtyQueryRequestVO saleMaxResaleQtyQueryRequest = new SaleMaxResaleQtyQueryRequestVO();
            saleMaxResaleQtyQueryRequest.UserID = userInfo.UserID;
            saleMaxResaleQtyQueryRequest.PlanID = condition.PlanID;
            // The session ID is sent in its string form.
            saleMaxResaleQtyQueryRequest.SessionID = userInfo.UserLogoedInfo.SessionID.ToString();

            SaleMaxResaleQtyQueryResponseVO saleMaxResaleQtyQueryResponse =
                (SaleMaxResaleQtyQueryResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SalePurchase"].GetRepsonseVOByRequestVO(saleMaxResaleQtyQueryRequest);

            if (saleMaxResaleQtyQueryResponse == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("查询可转售数量出错，返回包为空");
            }
            else if (saleMaxResaleQtyQueryResponse.Result.RetCode < 0)
            {
                // For a RetCode below zero, for example -1, the Result is stored under
                // "SalePurchase" and the log line ends with "(-1)".
                SaleMemoryData.GetInstance().SetRetMessage("SalePurchase", saleMaxResaleQtyQueryResponse.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("查询可转售数量出错：{0}({1})", saleMaxResaleQtyQueryResponse.Result.RetMessage, saleMaxResaleQtyQueryResponse.Result.RetCode.ToString()));
            }
            // The response is returned unchanged both on success and on a server error; only the
            // null-reply case and the early exits yield null.
            return saleMaxResaleQtyQueryResponse;
        }
    }
}
