/*
 * Queries the Issuehold report for a date range with paging and sort settings, either
 * synchronously or through a thread-pool work item that hands the result to a callback. The public
 * methods only validate their arguments. The typed private QuoteIssueholdReportQuery copies the
 * condition and the current user's ID and session into a request, sends it through
 * ReportMemoryData and returns the reply. Its object overload is the thread-pool entry: it unpacks
 * the WaitCallStateVO and calls the typed overload.
 */
using System;
using System.Threading;

using ReportService.VO;

using ReportProtocol.Zenvovel.VO.ReportRequestVO;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;

namespace ReportService.Service
{
    public class IssueholdReportService
    {
        /// <summary>
        /// 同步查询发售持仓汇总报表数据
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public IssueholdReportQueryResponseVO QuoteIssueholdReportQuerySycn(IssueholdReportConditionVO condition)
        {
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询发售持仓汇总报表数据出错,参数为空");
                return null;
            }
            return QuoteIssueholdReportQuery(condition);
        }

        /// <summary>
        ///4.1.1	查询发售持仓汇总报表数据
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="callback"></param>
        public void QuoteIssueholdReportQueryAsync(IssueholdReportConditionVO condition,
            WaitCallback callback)
        {
            // Both arguments are required; if either is null, nothing is queued and the callback
            // never runs.
            if (condition == null || callback == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询发售持仓汇总报表数据出错,参数为空");
                return;
            }
            SYSCommon.VO.CommonVO.WaitCallStateVO state = new SYSCommon.VO.CommonVO.WaitCallStateVO();
            state.CallBack = callback;
            state.RequestCondition = condition;
            // This WaitCallback binds to the overload taking object, the only one whose signature
            // matches. Inside it, the typed overload is chosen by the condition's static type.
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.QuoteIssueholdReportQuery),
                state);
        }
        /// <summary>
        ///4.1.1	查询发售持仓汇总报表数据
        /// </summary>
        /// <param name="o"></param>

        private void QuoteIssueholdReportQuery(object o)
        {
            SYSCommon.VO.CommonVO.WaitCallStateVO state = o as SYSCommon.VO.CommonVO.WaitCallStateVO;
            IssueholdReportConditionVO condition = (IssueholdReportConditionVO)state.RequestCondition;
            IssueholdReportQueryResponseVO result = QuoteIssueholdReportQuery(condition);
            // The callback receives the reply, or null when validation, the user lookup or the
            // backend call failed.
            state.CallBack(result);
        }

        /// <summary>
        /// 4.1.1	查询发售持仓汇总报表数据
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        private IssueholdReportQueryResponseVO QuoteIssueholdReportQuery(IssueholdReportConditionVO condition)
        {
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询发售持仓汇总报表数据出错,参数为空");
                return null;
            }

            SYSCommon.VO.CommonVO.UserInfoVO userInfo = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();
            // UserLogoedInfo is checked as well because the session ID below is read from it.
            if (userInfo == null || userInfo.UserLogoedInfo == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询发售持仓汇总报表数据出错,用户信息为空");
                return null;
            }

            IssueholdReportQueryRequestVO requestVO = new IssueholdReportQueryRequestVO();
            requestVO.UserID = userInfo.UserID;
            requestVO.StartDate = condition.StartDate;
            requestVO.EndDate = condition.EndDate;
            // Paging and sort values pass through unchanged; no range check or default is applied
            // here.
            requestVO.Curpage = condition.Curpage;
            requestVO.PageNum = condition.PageNum;
            requestVO.SortDirect = condition.SortDirect;
            requestVO.SortField = condition.SortField;
            requestVO.SessionID = userInfo.UserLogoedInfo.SessionID;

            IssueholdReportQueryResponseVO response = null;
            try
            {
                // If the backend returns another response type, this cast throws
                // InvalidCastException and the catch below returns null.
                response = (IssueholdReportQueryResponseVO)
                    ReportMemoryData.GetInstance().ReportCommunicate.GetRepsonseVOByRequestVO(requestVO);
                // A null reply or a null Result is only logged. The value is still returned, so
                // callers can receive a response that has no Result.
                if (response == null || response.Result == null)
                {
                    ReportMemoryData.GetInstance().ReportLogger.Error("查询发售持仓汇总报表出错,返回结果为空");
                }
                else if (response.Result.RetCode < 0)
                {
                    // A RetCode below zero, for example -2, is stored through SetRetMessage under
                    // "Report" and logged, yet the response is still returned.
                    ReportMemoryData.GetInstance().SetRetMessage("Report", response.Result);
                    ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询发售持仓汇总报表失败，RetCode={0},Message={1}",
                        response.Result.RetCode, response.Result.RetMessage.ToString()));
                }
                return response;
            }
            catch (Exception ex)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询发售持仓汇总报表失败，Message={0}",
                    ex.Message.ToString()));

                // Exceptions end as null, the same value callers see for bad input or a missing
                // user.
                return null;
            }
        }
    }

}
