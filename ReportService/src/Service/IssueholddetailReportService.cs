/*
 * Queries the Issueholddetail report by date range, page and sort order, either blocking the
 * caller or queued on the thread pool with a callback. Each entry point funnels into the typed
 * private QuoteIssueholddetailReportQuery. It builds the request from the condition and the
 * logged-in user, sends it through ReportMemoryData's communicate object and reports failures to
 * the shared logger. The object overload of the same name only unpacks the WaitCallStateVO queued
 * by the async method.
 */
using System;
using System.Threading;

using ReportService.VO;

using ReportProtocol.Zenvovel.VO.ReportRequestVO;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;

namespace ReportService.Service
{
    public class IssueholddetailReportService
    {
        /// <summary>
        /// 同步查询发售持仓明细报表数据
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public IssueholddetailReportQueryResponseVO QuoteIssueholddetailReportQuerySycn(IssueholddetailReportConditionVO condition)
        {
            // Null input is turned away before any work; the typed query repeats this check for
            // the thread-pool path.
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询发售持仓明细报表数据出错,参数为空");
                return null;
            }
            return QuoteIssueholddetailReportQuery(condition);
        }

        /// <summary>
        ///4.1.2	查询发售持仓明细报表数据
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="callback"></param>
        public void QuoteIssueholddetailReportQueryAsync(IssueholddetailReportConditionVO condition,
            WaitCallback callback)
        {
            // A missing condition or callback stops the call silently for the caller: only a log
            // line is written and the callback never fires.
            if (condition == null || callback == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询发售持仓明细报表数据出错,参数为空");
                return;
            }
            // QueueUserWorkItem passes a single state object, so the condition and the callback
            // are bundled together in one WaitCallStateVO.
            SYSCommon.VO.CommonVO.WaitCallStateVO state = new SYSCommon.VO.CommonVO.WaitCallStateVO();
            state.CallBack = callback;
            state.RequestCondition = condition;
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.QuoteIssueholddetailReportQuery),
                state);
        }

        /// <summary>
        ///4.1.2	查询发售持仓明细报表数据
        /// </summary>
        /// <param name="o"></param>

        private void QuoteIssueholddetailReportQuery(object o)
        {
            SYSCommon.VO.CommonVO.WaitCallStateVO state = o as SYSCommon.VO.CommonVO.WaitCallStateVO;
            IssueholddetailReportConditionVO condition = (IssueholddetailReportConditionVO)state.RequestCondition;
            IssueholddetailReportQueryResponseVO result = QuoteIssueholddetailReportQuery(condition);
            // The callback is invoked on the thread-pool thread, with null whenever the typed
            // query gave up.
            state.CallBack(result);
        }

        /// <summary>
        /// 4.1.2	查询发售持仓明细报表数据
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        private IssueholddetailReportQueryResponseVO QuoteIssueholddetailReportQuery(IssueholddetailReportConditionVO condition)
        {
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询发售持仓明细报表数据出错,参数为空");
                return null;
            }

            SYSCommon.VO.CommonVO.UserInfoVO userInfo = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();
            // The session ID comes from UserLogoedInfo, so both it and the user must exist;
            // otherwise the query ends with null.
            if (userInfo == null || userInfo.UserLogoedInfo == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询发售持仓明细报表数据出错,用户信息为空");
                return null;
            }

            IssueholddetailReportQueryRequestVO requestVO = new IssueholddetailReportQueryRequestVO();
            requestVO.UserID = userInfo.UserID;
            requestVO.StartDate = condition.StartDate;
            requestVO.EndDate = condition.EndDate;
            // Curpage, PageNum and the sort settings go to the backend exactly as the caller set
            // them.
            requestVO.Curpage = condition.Curpage;
            requestVO.PageNum = condition.PageNum;
            requestVO.SortDirect = condition.SortDirect;
            requestVO.SortField = condition.SortField;
            requestVO.SessionID = userInfo.UserLogoedInfo.SessionID;

            IssueholddetailReportQueryResponseVO response = null;
            try
            {
                // The communicate object returns a general response, cast here to the detail type.
                // A mismatch throws and is handled by the catch.
                response = (IssueholddetailReportQueryResponseVO)
                    ReportMemoryData.GetInstance().ReportCommunicate.GetRepsonseVOByRequestVO(requestVO);
                // A missing reply or Result is logged, but the value is still returned to the
                // caller as is.
                if (response == null || response.Result == null)
                {
                    ReportMemoryData.GetInstance().ReportLogger.Error("查询发售持仓明细报表出错,返回结果为空");
                }
                else if (response.Result.RetCode < 0)
                {
                    // For a negative RetCode such as -1, the Result is recorded under "Report" and
                    // the code and message are logged. A RetCode of 0 or above skips this branch.
                    ReportMemoryData.GetInstance().SetRetMessage("Report", response.Result);
                    ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询发售持仓明细报表失败，RetCode={0},Message={1}",
                        response.Result.RetCode, response.Result.RetMessage.ToString()));

                }
                return response;
            }
            catch (Exception ex)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询发售持仓明细报表失败，Message={0}",
                    ex.Message.ToString()));

                // Any exception becomes null after logging its message.
                return null;
            }
        }
    }

}
