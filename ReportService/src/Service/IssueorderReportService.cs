/*
 * Requests the Issueorder report page for a date range and sort order, either synchronously or
 * asynchronously with a WaitCallback. The sync and async entry points share the typed private
 * QuoteIssueorderReportQuery. It merges the condition with the current user's ID and session into
 * a request, sends it via ReportMemoryData and returns the reply. The overload taking object
 * exists only so the thread pool can run the query and pass its result to the callback.
 */
using System;
using System.Threading;

using ReportService.VO;

using ReportProtocol.Zenvovel.VO.ReportRequestVO;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using SYSCommon;

namespace ReportService.Service
{
    public class IssueorderReportService
    {
        /// <summary>
        /// 同步查询发售委托查询报表数据
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public IssueorderReportQueryResponseVO QuoteIssueorderReportQuerySycn(IssueorderReportConditionVO condition)
        {
            // A null condition is logged and returned as null; the typed query below repeats the
            // same guard.
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询发售委托查询报表数据出错,参数为空");
                return null;
            }
            return QuoteIssueorderReportQuery(condition);
        }

        /// <summary>
        ///4.1.1	查询发售委托查询报表数据
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="callback"></param>
        public void QuoteIssueorderReportQueryAsync(IssueorderReportConditionVO condition,
            WaitCallback callback)
        {
            // The callback is required too, since the worker calls it without checking; with
            // either argument missing, nothing is queued.
            if (condition == null || callback == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询发售委托查询报表数据出错,参数为空");
                return;
            }
            SYSCommon.VO.CommonVO.WaitCallStateVO state = new SYSCommon.VO.CommonVO.WaitCallStateVO();
            state.CallBack = callback;
            state.RequestCondition = condition;
            // The overload taking object is the one that fits WaitCallback, so it runs on the pool
            // thread and receives the state object.
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.QuoteIssueorderReportQuery),
                state);
        }
        /// <summary>
        ///4.1.1	查询发售委托查询报表数据
        /// </summary>
        /// <param name="o"></param>

        private void QuoteIssueorderReportQuery(object o)
        {
            SYSCommon.VO.CommonVO.WaitCallStateVO state = o as SYSCommon.VO.CommonVO.WaitCallStateVO;
            // RequestCondition is cast back to the type stored in QuoteIssueorderReportQueryAsync.
            IssueorderReportConditionVO condition = (IssueorderReportConditionVO)state.RequestCondition;
            IssueorderReportQueryResponseVO result = QuoteIssueorderReportQuery(condition);
            // The callback receives null when any step of the typed query fails, otherwise the
            // backend reply.
            state.CallBack(result);
        }

        /// <summary>
        /// 4.1.1	查询发售委托查询报表数据
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        private IssueorderReportQueryResponseVO QuoteIssueorderReportQuery(IssueorderReportConditionVO condition)
        {
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询发售委托查询报表数据出错,参数为空");
                return null;
            }

            SYSCommon.VO.CommonVO.UserInfoVO userInfo = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();
            // A missing user or login record ends the query with null, because the session ID is
            // taken from UserLogoedInfo.
            if (userInfo == null || userInfo.UserLogoedInfo == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询发售委托查询报表数据出错,用户信息为空");
                return null;
            }

            IssueorderReportQueryRequestVO requestVO = new IssueorderReportQueryRequestVO();
            requestVO.UserID = userInfo.UserID;
            requestVO.StartDate = condition.StartDate;
            requestVO.EndDate = condition.EndDate;
            requestVO.Curpage = condition.Curpage;
            requestVO.PageNum = condition.PageNum;
            // Sort settings and paging values are copied verbatim; the backend is left to
            // interpret them.
            requestVO.SortDirect = condition.SortDirect;
            requestVO.SortField = condition.SortField;
            requestVO.SessionID = userInfo.UserLogoedInfo.SessionID;

            IssueorderReportQueryResponseVO response = null;
            try
            {
                // A reply of another response type makes this cast throw; the catch below logs it
                // and returns null.
                response = (IssueorderReportQueryResponseVO)
                    ReportMemoryData.GetInstance().ReportCommunicate.GetRepsonseVOByRequestVO(requestVO);
                // A null reply or Result is logged and then returned unchanged, so callers must
                // check for both.
                if (response == null || response.Result == null)
                {
                    ReportMemoryData.GetInstance().ReportLogger.Error("查询发售委托查询报表出错,返回结果为空");
                }
                else if (response.Result.RetCode < 0)
                {
                    // A negative RetCode, for example -3, is stored under "Report" and logged with
                    // its message. A code of 0 or above is treated as success.
                    ReportMemoryData.GetInstance().SetRetMessage("Report", response.Result);
                    ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询发售委托查询报表失败，RetCode={0},Message={1}",
                        response.Result.RetCode, response.Result.RetMessage.ToString()));
                }
                return response;
            }
            catch (Exception ex)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询发售委托查询报表失败，Message={0}",
                    ex.Message.ToString()));

                // Exceptions turn into null, matching the result for invalid input.
                return null;
            }
        }
    }

}
