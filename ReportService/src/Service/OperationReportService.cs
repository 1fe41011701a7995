/*
 * Queries the Operation report for a date range, either synchronously or via the thread pool with
 * a callback. Unlike the paged reports, the request carries only user ID, session ID, StartDate
 * and EndDate, with no page or sort values. Both entry points run the typed private
 * QuoteOperationReportQuery, which sends the request through ReportMemoryData's communicate object
 * and returns the OperationreportqueryResponseVO. Failures are logged, and negative return codes
 * are also stored under "Report".
 */
using System;
using System.Threading;

using ReportService.VO;

using ReportProtocol.Zenvovel.VO.ReportRequestVO;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using SYSCommon;

namespace ReportService.Service
{
    public class OperationReportService
    {
        /// <summary>
        /// 同步查询财务操作分析报表数据
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public OperationreportqueryResponseVO QuoteOperationReportQuerySycn(OperationReportConditionVO condition)
        {
            // Null input is logged and returns null before any lookup.
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询财务操作分析报表数据出错,参数为空");
                return null;
            }
            return QuoteOperationReportQuery(condition);
        }

        /// <summary>
        ///4.1.2	查询财务操作分析报表数据
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="callback"></param>
        public void QuoteOperationReportQueryAsync(OperationReportConditionVO condition,
            WaitCallback callback)
        {
            // Either argument being null stops the request; the callback is then never invoked.
            if (condition == null || callback == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询财务操作分析报表数据出错,参数为空");
                return;
            }
            SYSCommon.VO.CommonVO.WaitCallStateVO state = new SYSCommon.VO.CommonVO.WaitCallStateVO();
            state.CallBack = callback;
            state.RequestCondition = condition;
            // The WaitCallback delegate resolves to the overload taking object, which unpacks the
            // state and calls the typed query.
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.QuoteOperationReportQuery),
                state);
        }

        /// <summary>
        ///4.1.2	查询财务操作分析报表数据
        /// </summary>
        /// <param name="o"></param>

        private void QuoteOperationReportQuery(object o)
        {
            SYSCommon.VO.CommonVO.WaitCallStateVO state = o as SYSCommon.VO.CommonVO.WaitCallStateVO;
            // RequestCondition holds the condition stored by QuoteOperationReportQueryAsync, so
            // this cast matches.
            OperationReportConditionVO condition = (OperationReportConditionVO)state.RequestCondition;
            OperationreportqueryResponseVO result = QuoteOperationReportQuery(condition);
            // Null here means the query failed or was rejected; the callback receives it as is.
            state.CallBack(result);
        }

        /// <summary>
        /// 4.1.2	查询财务操作分析报表数据
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        private OperationreportqueryResponseVO QuoteOperationReportQuery(OperationReportConditionVO condition)
        {
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询财务操作分析报表数据出错,参数为空");
                return null;
            }

            SYSCommon.VO.CommonVO.UserInfoVO userInfo = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();
            // UserLogoedInfo supplies the session ID, so it is checked along with the user.
            if (userInfo == null || userInfo.UserLogoedInfo == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询财务操作分析报表数据出错,用户信息为空");
                return null;
            }

            OperationReportQueryRequestVO requestVO = new OperationReportQueryRequestVO();
            requestVO.UserID = userInfo.UserID;
            requestVO.StartDate = condition.StartDate;
            // Only the date range comes from the condition, so any other fields it carries are not
            // sent.
            requestVO.EndDate = condition.EndDate;
            requestVO.SessionID = userInfo.UserLogoedInfo.SessionID;

            OperationreportqueryResponseVO response = null;
            try
            {
                // If the backend returns another response type, the cast throws and the catch
                // below returns null.
                response = (OperationreportqueryResponseVO)
                    ReportMemoryData.GetInstance().ReportCommunicate.GetRepsonseVOByRequestVO(requestVO);
                // An empty reply or an empty Result is logged, and the value is still returned.
                if (response == null || response.Result == null)
                {
                    ReportMemoryData.GetInstance().ReportLogger.Error("查询财务操作分析报表出错,返回结果为空");
                }
                else if (response.Result.RetCode < 0)
                {
                    // For RetCode -1, the Result is stored under "Report" and the message is
                    // logged. A RetCode of 0 skips this branch, and the response is returned in
                    // both cases.
                    ReportMemoryData.GetInstance().SetRetMessage("Report", response.Result);
                    ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询财务操作分析报表失败，RetCode={0},Message={1}",
                        response.Result.RetCode, response.Result.RetMessage.ToString()));

                }
                return response;
            }
            catch (Exception ex)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询财务操作分析报表失败，Message={0}",
                    ex.Message.ToString()));

                // Exceptions collapse to null after their message is logged.
                return null;
            }
        }
    }

}
