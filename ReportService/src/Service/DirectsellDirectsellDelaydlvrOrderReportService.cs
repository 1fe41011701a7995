/*
 * Fetches one page of a date-ranged, sortable DirectsellDelaydlvrOrder report for the logged-in
 * user, either blocking or on a thread-pool thread. Both public entry points check their arguments
 * and then reach the typed private query. That query builds a request VO from the condition plus
 * the current user's ID and session, sends it through ReportMemoryData.ReportCommunicate and logs
 * any failure. The async path packs the condition and callback into a WaitCallStateVO so the
 * object-typed worker can unpack them, run the same query and hand the result to the callback.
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
    public class DirectsellDirectsellDelaydlvrOrderReportService
    {
        #region 同步
        /// <summary>
        /// Blocking entry point: logs and returns null for a null condition, otherwise returns
        /// whatever the typed query returns, which may itself be null.
        /// </summary>
        public DirectsellDelaydlvrOrderReportQueryResponseVO DirectsellDelaydlvrOrderReportQuerySycn(DirectsellDelaydlvrOrderReportConditionVO condition)
        {
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询现货购销交收申报报表数据出错,参数为空");
                return null;
            }
            return DirectsellDelaydlvrOrderReportQuery(condition);
        }
        #endregion

        #region 异步
        /// <summary>
        /// Returns at once without queueing when condition or callback is null, so the callback is
        /// never called in that case; otherwise this returns before the query has run.
        /// </summary>
        public void DirectsellDelaydlvrOrderReportQueryAsync(DirectsellDelaydlvrOrderReportConditionVO condition, WaitCallback callback)
        {
            if (condition == null || callback == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询现货购销交收申报报表数据出错,参数为空");
                return;
            }
            WaitCallStateVO callState = new WaitCallStateVO();
            callState.CallBack = callback;
            callState.RequestCondition = condition;
            // Only the object-typed overload matches WaitCallback's signature, so this delegate
            // binds to the worker below, not to the typed query.
            ThreadPool.QueueUserWorkItem(new WaitCallback(DirectsellDelaydlvrOrderReportQuery), callState);
        }
        /// <summary>
        /// Runs on a pool thread, and the callback is invoked on that same thread, not the
        /// caller's, with the response or null.
        /// </summary>
        private void DirectsellDelaydlvrOrderReportQuery(object o)
        {
            WaitCallStateVO callState = o as WaitCallStateVO;
            DirectsellDelaydlvrOrderReportConditionVO condition = (DirectsellDelaydlvrOrderReportConditionVO)callState.RequestCondition;
            // The condition is statically typed here, so this call resolves to the typed overload
            // rather than back into this worker.
            DirectsellDelaydlvrOrderReportQueryResponseVO response = DirectsellDelaydlvrOrderReportQuery(condition);
            callState.CallBack(response);
        }
        #endregion

        #region 私有方法
        /// <summary>
        /// Shared by the sync and async paths, so it rechecks the condition itself before building
        /// the request.
        /// </summary>
        private DirectsellDelaydlvrOrderReportQueryResponseVO DirectsellDelaydlvrOrderReportQuery(DirectsellDelaydlvrOrderReportConditionVO condition)
        {
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询现货购销交收申报报表数据出错,参数为空");
                return null;
            }
            // The user ID and session ID come from the logged-in user, not from the condition;
            // with no user or no login info nothing is sent.
            UserInfoVO userInfoVO = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfoVO == null || userInfoVO.UserLogoedInfo == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询现货购销交收申报报表数据出错,用户信息为空");
                return null;
            }

            DirectsellDelaydlvrOrderReportQueryRequestVO requestVO = new DirectsellDelaydlvrOrderReportQueryRequestVO();
            requestVO.UserID = userInfoVO.UserID;
            //开始时间
            requestVO.StartDate = condition.StartDate;
            //结束时间
            requestVO.EndDate = condition.EndDate;
            //当前页
            requestVO.Curpage = condition.Curpage;
            //每页显示记录数
            requestVO.PageNum = condition.PageNum;
            // Sort settings, like the date and page values above, are copied unchanged with no
            // range or validity check here.
            requestVO.SortDirect = condition.SortDirect;
            requestVO.SortField = condition.SortField;
            requestVO.SessionID = userInfoVO.UserLogoedInfo.SessionID;
            DirectsellDelaydlvrOrderReportQueryResponseVO response = null;

            try
            {
                // If ReportCommunicate returns an object of another type, this cast throws
                // InvalidCastException, which the catch below turns into null.
                response = (DirectsellDelaydlvrOrderReportQueryResponseVO)ReportMemoryData.GetInstance().ReportCommunicate.GetRepsonseVOByRequestVO(requestVO);
                // A null response or a missing Result is only logged; the response is still
                // returned as it is, so callers must check both.
                if (response == null || response.Result == null)
                {
                    ReportMemoryData.GetInstance().ReportLogger.Error("查询现货购销交收申报报表出错,返回结果为空");  
                }
                else if (response.Result.RetCode < 0)
                {
                    // A negative RetCode marks a rejected query; the Result goes to SetRetMessage
                    // under the "Report" key, and the response is still returned so callers can
                    // read the code.
                    ReportMemoryData.GetInstance().SetRetMessage("Report", response.Result);
                    ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询现货购销交收申报报表失败，RetCode={0},Message={1}", response.Result.RetCode, response.Result.RetMessage.ToString()));
                }
                return response;
            }
            catch (Exception ex)
            {
                // Any exception from the send or the cast is logged by its message only and
                // reported to the caller as null.
                ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询现货购销交收申报报表失败，Message={0}", ex.Message.ToString()));
                return null;
            }
        }
        #endregion
    }
}
