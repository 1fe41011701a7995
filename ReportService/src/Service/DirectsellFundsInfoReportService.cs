/*
 * Fetches one page of a date-ranged, sortable DirectsellFundsInfo report for the logged-in user,
 * either blocking or on a thread-pool thread with a callback. The public methods validate input
 * and delegate to the typed private query. That query builds a request VO from the condition's
 * dates, paging and sort settings plus the current user's ID and session, then sends it through
 * ReportMemoryData.ReportCommunicate. The async method wraps condition and callback in a
 * WaitCallStateVO for an object-typed worker, which runs the same query and hands the result to
 * the callback.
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
    public class DirectsellFundsInfoReportService
    {
        #region 同步
        /// <summary>
        /// Synchronous path: a null condition is logged and returns null; otherwise the typed
        /// query's result, possibly null, is returned directly.
        /// </summary>
        public DirectsellFundsInfoReportQueryResponseVO DirectsellFundsInfoReportQuerySycn(DirectsellFundsInfoReportConditionVO condition)
        {
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询现货购销资金状况报表数据出错,参数为空");
                return null;
            }
            return DirectsellFundsInfoReportQuery(condition);
        }
        #endregion

        #region 异步
        /// <summary>
        /// If condition or callback is null, nothing is queued and the callback never runs;
        /// otherwise the call returns before the query completes.
        /// </summary>
        public void DirectsellFundsInfoReportQueryAsync(DirectsellFundsInfoReportConditionVO condition, WaitCallback callback)
        {
            if (condition == null || callback == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询现货购销资金状况报表数据出错,参数为空");
                return;
            }
            WaitCallStateVO callState = new WaitCallStateVO();
            callState.CallBack = callback;
            callState.RequestCondition = condition;
            // WaitCallback needs a method taking object, so this binds to the worker overload, not
            // the typed query.
            ThreadPool.QueueUserWorkItem(new WaitCallback(DirectsellFundsInfoReportQuery), callState);
        }
        /// <summary>
        /// Runs on the pool thread and invokes the callback there, passing the response or null.
        /// </summary>
        private void DirectsellFundsInfoReportQuery(object o)
        {
            WaitCallStateVO callState = o as WaitCallStateVO;
            DirectsellFundsInfoReportConditionVO condition = (DirectsellFundsInfoReportConditionVO)callState.RequestCondition;
            // The typed condition makes the compiler choose the typed overload, not this worker.
            DirectsellFundsInfoReportQueryResponseVO response = DirectsellFundsInfoReportQuery(condition);
            callState.CallBack(response);
        }
        #endregion

        #region 私有方法
        /// <summary>
        /// Reached from both the sync and async paths, so it checks the condition again itself.
        /// </summary>
        private DirectsellFundsInfoReportQueryResponseVO DirectsellFundsInfoReportQuery(DirectsellFundsInfoReportConditionVO condition)
        {
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询现货购销资金状况报表数据出错,参数为空");
                return null;
            }
            // User ID and session come from the logged-in user, not the condition; missing user or
            // login info means null and no request.
            UserInfoVO userInfoVO = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfoVO == null || userInfoVO.UserLogoedInfo == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询现货购销资金状况报表数据出错,用户信息为空");
                return null;
            }

            DirectsellFundsInfoReportQueryRequestVO requestVO = new DirectsellFundsInfoReportQueryRequestVO();
            requestVO.UserID = userInfoVO.UserID;
            //开始时间
            requestVO.StartDate = condition.StartDate;
            //结束时间
            requestVO.EndDate = condition.EndDate;
            //当前页
            requestVO.Curpage = condition.Curpage;
            //每页显示记录数
            requestVO.PageNum = condition.PageNum;
            // Sort settings, dates and paging go to the server exactly as given, with no range or
            // validity check here.
            requestVO.SortDirect = condition.SortDirect;
            requestVO.SortField = condition.SortField;
            requestVO.SessionID = userInfoVO.UserLogoedInfo.SessionID;
            DirectsellFundsInfoReportQueryResponseVO response = null;

            try
            {
                // If the reply is some other type, the cast throws and the catch below returns
                // null.
                response = (DirectsellFundsInfoReportQueryResponseVO)ReportMemoryData.GetInstance().ReportCommunicate.GetRepsonseVOByRequestVO(requestVO);
                // Missing replies are logged, but the response is returned unchanged, so callers
                // must test both it and its Result.
                if (response == null || response.Result == null)
                {
                    ReportMemoryData.GetInstance().ReportLogger.Error("查询现货购销资金状况报表出错,返回结果为空");  
                }
                else if (response.Result.RetCode < 0)
                {
                    // A negative RetCode passes the Result to SetRetMessage under "Report" and
                    // logs it, while the error response is still returned.
                    ReportMemoryData.GetInstance().SetRetMessage("Report", response.Result);
                    ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询现货购销资金状况报表失败，RetCode={0},Message={1}", response.Result.RetCode, response.Result.RetMessage.ToString()));
                }
                return response;
            }
            catch (Exception ex)
            {
                // An exception from the send or the cast is logged by message and the caller gets
                // null.
                ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询现货购销资金状况报表失败，Message={0}", ex.Message.ToString()));
                return null;
            }
        }
        #endregion
    }
}
