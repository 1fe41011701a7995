/*
 * Fetches a page of the Issuetradedetail report for a date range, with sorting, either blocking or
 * through the thread pool with a completion callback. The public methods check their arguments and
 * hand off to the typed private QuoteIssuetradedetailReportQuery. That method combines the
 * condition with the current user's ID and session, sends the request through ReportMemoryData's
 * communicate object, and logs empty replies, negative return codes and exceptions. The overload
 * taking object unwraps the queued WaitCallStateVO.
 */
using System;
using System.Threading;

using ReportService.VO;

using ReportProtocol.Zenvovel.VO.ReportRequestVO;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using SYSCommon;

namespace ReportService.Service
{
    public class IssuetradedetailReportService
    {
        /// <summary>
        /// 同步查询发售成交明细报表数据
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public IssuetradedetailReportQueryResponseVO QuoteIssuetradedetailReportQuerySycn(IssuetradedetailReportConditionVO condition)
        {
            // The synchronous call returns null for null input without touching the user data or
            // the backend.
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询发售成交明细报表数据出错,参数为空");
                return null;
            }
            return QuoteIssuetradedetailReportQuery(condition);
        }

        /// <summary>
        ///4.1.1	查询发售成交明细报表数据
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="callback"></param>
        public void QuoteIssuetradedetailReportQueryAsync(IssuetradedetailReportConditionVO condition,
            WaitCallback callback)
        {
            // Both the condition and the callback must be present; otherwise nothing is queued and
            // no callback follows.
            if (condition == null || callback == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询发售成交明细报表数据出错,参数为空");
                return;
            }
            SYSCommon.VO.CommonVO.WaitCallStateVO state = new SYSCommon.VO.CommonVO.WaitCallStateVO();
            state.CallBack = callback;
            state.RequestCondition = condition;
            // Only the overload taking object matches WaitCallback, so the delegate binds to it
            // rather than to the typed query.
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.QuoteIssuetradedetailReportQuery),
                state);
        }
        /// <summary>
        ///4.1.1	查询发售成交明细报表数据
        /// </summary>
        /// <param name="o"></param>

        private void QuoteIssuetradedetailReportQuery(object o)
        {
            SYSCommon.VO.CommonVO.WaitCallStateVO state = o as SYSCommon.VO.CommonVO.WaitCallStateVO;
            // The state object is the one built just above, so RequestCondition holds an
            // IssuetradedetailReportConditionVO.
            IssuetradedetailReportConditionVO condition = (IssuetradedetailReportConditionVO)state.RequestCondition;
            IssuetradedetailReportQueryResponseVO result = QuoteIssuetradedetailReportQuery(condition);
            // The result can be null, so the callback has to cope with a missing reply.
            state.CallBack(result);
        }

        /// <summary>
        /// 4.1.1	查询发售成交明细报表数据
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        private IssuetradedetailReportQueryResponseVO QuoteIssuetradedetailReportQuery(IssuetradedetailReportConditionVO condition)
        {
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询发售成交明细报表数据出错,参数为空");
                return null;
            }

            SYSCommon.VO.CommonVO.UserInfoVO userInfo = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();
            // Both the user and the login record are required, because SessionID is read from
            // UserLogoedInfo below.
            if (userInfo == null || userInfo.UserLogoedInfo == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询发售成交明细报表数据出错,用户信息为空");
                return null;
            }

            IssuetradedetailReportQueryRequestVO requestVO = new IssuetradedetailReportQueryRequestVO();
            requestVO.UserID = userInfo.UserID;
            requestVO.StartDate = condition.StartDate;
            requestVO.EndDate = condition.EndDate;
            requestVO.Curpage = condition.Curpage;
            requestVO.PageNum = condition.PageNum;
            // Dates, page and sort fields are forwarded as they stand, with no checks or defaults
            // here.
            requestVO.SortDirect = condition.SortDirect;
            requestVO.SortField = condition.SortField;
            requestVO.SessionID = userInfo.UserLogoedInfo.SessionID;

            IssuetradedetailReportQueryResponseVO response = null;
            try
            {
                // The communicate call returns a general response; if its runtime type differs,
                // the cast throws and the catch returns null.
                response = (IssuetradedetailReportQueryResponseVO)
                    ReportMemoryData.GetInstance().ReportCommunicate.GetRepsonseVOByRequestVO(requestVO);
                // A null reply or null Result is logged but still returned to the caller.
                if (response == null || response.Result == null)
                {
                    ReportMemoryData.GetInstance().ReportLogger.Error("查询发售成交明细报表出错,返回结果为空");
                }
                else if (response.Result.RetCode < 0)
                {
                    // A RetCode under zero, say -1, records the Result under "Report" and logs the
                    // code with its message. The response still goes back, so callers must test
                    // RetCode.
                    ReportMemoryData.GetInstance().SetRetMessage("Report", response.Result);
                    ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询发售成交明细报表失败，RetCode={0},Message={1}",
                        response.Result.RetCode, response.Result.RetMessage.ToString()));

                }
                return response;
            }
            catch (Exception ex)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询发售成交明细报表失败，Message={0}",
                    ex.Message.ToString()));

                // Any exception is logged by its message and reported as null.
                return null;
            }
        }
    }
}
