/*
 * Fetches one page of a date-ranged, sortable DirectsellDlvrholddetail report for the logged-in
 * user, synchronously or via a thread-pool callback. Each public method validates its arguments
 * and then runs the typed private query. That query copies the dates, paging and sorting from the
 * condition into a request VO, adds the current user's ID and session, and sends it through
 * ReportMemoryData.ReportCommunicate. The async path carries the condition and callback in a
 * WaitCallStateVO to an object-typed worker, which runs the same query and passes its result to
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
    public class DirectsellDirectsellDlvrholddetailReportService
    {
        #region 同步
        /// <summary>
        /// Blocking entry: a null condition is logged and yields null; any other condition yields
        /// the typed query's result, which can also be null.
        /// </summary>
        public DirectsellDlvrholddetailReportQueryResponseVO DirectsellDlvrholddetailReportQuerySycn(DirectsellDlvrholddetailReportConditionVO condition)
        {
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询现货购销交收持仓报表数据出错,参数为空");
                return null;
            }
            return DirectsellDlvrholddetailReportQuery(condition);
        }
        #endregion

        #region 异步
        /// <summary>
        /// With a null condition or callback the method logs and returns without queueing, so the
        /// callback is never called; otherwise it returns before the query runs.
        /// </summary>
        public void DirectsellDlvrholddetailReportQueryAsync(DirectsellDlvrholddetailReportConditionVO condition, WaitCallback callback)
        {
            if (condition == null || callback == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询现货购销交收持仓报表数据出错,参数为空");
                return;
            }
            WaitCallStateVO callState = new WaitCallStateVO();
            callState.CallBack = callback;
            callState.RequestCondition = condition;
            // The delegate binds to the object-parameter overload, the only one whose signature
            // fits WaitCallback.
            ThreadPool.QueueUserWorkItem(new WaitCallback(DirectsellDlvrholddetailReportQuery), callState);
        }
        /// <summary>
        /// Executed on a pool thread; the callback runs on that thread too and receives either the
        /// response or null.
        /// </summary>
        private void DirectsellDlvrholddetailReportQuery(object o)
        {
            WaitCallStateVO callState = o as WaitCallStateVO;
            DirectsellDlvrholddetailReportConditionVO condition = (DirectsellDlvrholddetailReportConditionVO)callState.RequestCondition;
            // Passing the typed condition selects the typed overload, so this does not recurse
            // into the worker.
            DirectsellDlvrholddetailReportQueryResponseVO response = DirectsellDlvrholddetailReportQuery(condition);
            callState.CallBack(response);
        }
        #endregion

        #region 私有方法
        /// <summary>
        /// Common end point of both paths, so it validates the condition again before building
        /// anything.
        /// </summary>
        private DirectsellDlvrholddetailReportQueryResponseVO DirectsellDlvrholddetailReportQuery(DirectsellDlvrholddetailReportConditionVO condition)
        {
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询现货购销交收持仓报表数据出错,参数为空");
                return null;
            }
            // The request's identity is the logged-in user's, never the condition's; if there is
            // no user or login info, no request is sent and null is returned.
            UserInfoVO userInfoVO = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfoVO == null || userInfoVO.UserLogoedInfo == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询现货购销交收持仓报表数据出错,用户信息为空");
                return null;
            }

            DirectsellDlvrholddetailReportQueryRequestVO requestVO = new DirectsellDlvrholddetailReportQueryRequestVO();
            requestVO.UserID = userInfoVO.UserID;
            //开始时间
            requestVO.StartDate = condition.StartDate;
            //结束时间
            requestVO.EndDate = condition.EndDate;
            //当前页
            requestVO.Curpage = condition.Curpage;
            //每页显示记录数
            requestVO.PageNum = condition.PageNum;
            // Sorting, dates and paging pass through as given; no range or validity check is done
            // here.
            requestVO.SortDirect = condition.SortDirect;
            requestVO.SortField = condition.SortField;
            requestVO.SessionID = userInfoVO.UserLogoedInfo.SessionID;
            DirectsellDlvrholddetailReportQueryResponseVO response = null;

            try
            {
                // An unexpected reply type makes this explicit cast throw, and the catch below
                // turns that into null.
                response = (DirectsellDlvrholddetailReportQueryResponseVO)ReportMemoryData.GetInstance().ReportCommunicate.GetRepsonseVOByRequestVO(requestVO);
                // A null response or null Result is logged only; the response is returned as it
                // stands, so callers check both.
                if (response == null || response.Result == null)
                {
                    ReportMemoryData.GetInstance().ReportLogger.Error("查询现货购销交收持仓报表出错,返回结果为空");  
                }
                else if (response.Result.RetCode < 0)
                {
                    // A negative RetCode is logged and its Result passed to SetRetMessage with the
                    // "Report" key; the failed response is still returned.
                    ReportMemoryData.GetInstance().SetRetMessage("Report", response.Result);
                    ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询现货购销交收持仓报表失败，RetCode={0},Message={1}", response.Result.RetCode, response.Result.RetMessage.ToString()));
                }
                return response;
            }
            catch (Exception ex)
            {
                // Any exception thrown by the send or the cast is logged by message and reported
                // as null.
                ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询现货购销交收持仓报表失败，Message={0}", ex.Message.ToString()));
                return null;
            }
        }
        #endregion
    }
}
