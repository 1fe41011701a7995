/*
 * Fetches the delivery-property details of a single DirectsellDelayorderdlvrprop order, looked up
 * by order number, either blocking or through a callback on a thread-pool thread. Both public
 * methods validate their input and end in the typed private query. That query fills a request with
 * the order number and the current user's ID and session, sends it via
 * ReportMemoryData.ReportCommunicate and logs empty, rejected or failed replies. Unlike the paged
 * reports, the request carries no dates, paging or sorting.
 */
using System;
using System.Threading;

using ReportProtocol.Zenvovel.VO.ReportRequestVO;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SYSCommon;
using SYSCommon.VO.CommonVO;
using ReportService.VO;

namespace ReportService.Service
{
    public class DirectsellDirectsellDelayorderdlvrpropReportService
    {
        #region 同步
        /// <summary>
        /// Blocking call; a null condition is logged and gives null, otherwise the typed query's
        /// result is passed back unchanged.
        /// </summary>
        public DirectsellDelayorderdlvrpropReportQueryResponseVO DirectsellDelayorderdlvrpropReportQuerySycn(DirectsellDelayorderdlvrpropReportConditionVO condition)
        {
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询现货购销交收申报交收属性报表数据出错,参数为空");
                return null;
            }
            return DirectsellDelayorderdlvrpropReportQuery(condition);
        }
        #endregion

        #region 异步
        /// <summary>
        /// Nothing is queued when condition or callback is null, so no callback ever fires for that
        /// call; otherwise the work is queued and this returns immediately.
        /// </summary>
        public void DirectsellDelayorderdlvrpropReportQueryAsync(DirectsellDelayorderdlvrpropReportConditionVO condition, WaitCallback callback)
        {
            if (condition == null || callback == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询现货购销交收申报交收属性报表数据出错,参数为空");
                return;
            }
            WaitCallStateVO callState = new WaitCallStateVO();
            callState.CallBack = callback;
            callState.RequestCondition = condition;
            // The WaitCallback delegate can only bind to the overload taking object, which is the
            // worker below.
            ThreadPool.QueueUserWorkItem(new WaitCallback(DirectsellDelayorderdlvrpropReportQuery), callState);
        }
        /// <summary>
        /// Unpacks the state built by the async method, runs the typed query and calls the callback
        /// on the pool thread with the response or null.
        /// </summary>
        private void DirectsellDelayorderdlvrpropReportQuery(object o)
        {
            WaitCallStateVO callState = o as WaitCallStateVO;
            DirectsellDelayorderdlvrpropReportConditionVO condition = (DirectsellDelayorderdlvrpropReportConditionVO)callState.RequestCondition;
            DirectsellDelayorderdlvrpropReportQueryResponseVO response = DirectsellDelayorderdlvrpropReportQuery(condition);
            callState.CallBack(response);
        }
        #endregion

        #region 私有方法
        /// <summary>
        /// Rechecks the condition because both the sync and async paths funnel into this method.
        /// </summary>
        private DirectsellDelayorderdlvrpropReportQueryResponseVO DirectsellDelayorderdlvrpropReportQuery(DirectsellDelayorderdlvrpropReportConditionVO condition)
        {
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询现货购销交收申报交收属性报表数据出错,参数为空");
                return null;
            }
            // Identity is taken from the logged-in user rather than the condition; without a user
            // or login info the method returns null before sending.
            UserInfoVO userInfoVO = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfoVO == null || userInfoVO.UserLogoedInfo == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询现货购销交收申报交收属性报表数据出错,用户信息为空");
                return null;
            }

            DirectsellDelayorderdlvrpropReportQueryRequestVO requestVO = new DirectsellDelayorderdlvrpropReportQueryRequestVO();
            requestVO.UserID = userInfoVO.UserID;
            //申报号
            requestVO.OrderNO = condition.OrderNO;
            requestVO.SessionID = userInfoVO.UserLogoedInfo.SessionID;
            DirectsellDelayorderdlvrpropReportQueryResponseVO response = null;

            try
            {
                // A reply of a different response type makes this cast throw, and the catch below
                // converts that into null.
                response = (DirectsellDelayorderdlvrpropReportQueryResponseVO)ReportMemoryData.GetInstance().ReportCommunicate.GetRepsonseVOByRequestVO(requestVO);
                // Empty replies are logged but the response, possibly non-null with a null Result,
                // is still returned, so callers must check Result too.
                if (response == null || response.Result == null)
                {
                    ReportMemoryData.GetInstance().ReportLogger.Error("查询现货购销交收申报交收属性报表出错,返回结果为空");  
                }
                else if (response.Result.RetCode < 0)
                {
                    // On a negative RetCode the Result is handed to SetRetMessage under the
                    // "Report" key and the error response is still returned.
                    ReportMemoryData.GetInstance().SetRetMessage("Report", response.Result);
                    ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询现货购销交收申报交收属性报表失败，RetCode={0},Message={1}", response.Result.RetCode, response.Result.RetMessage.ToString()));
                }
                return response;
            }
            catch (Exception ex)
            {
                // Exceptions during the send or cast are logged by message and end as a null
                // return.
                ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询现货购销交收申报交收属性报表失败，Message={0}", ex.Message.ToString()));
                return null;
            }
        }
        #endregion
    }
}
