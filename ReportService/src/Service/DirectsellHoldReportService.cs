/*
 * Requests a paged, sorted report for the current user over a date range and returns the typed
 * reply, either directly to a blocking caller or later through a thread-pool callback. The login
 * state in CommonMemoryData supplies user and session IDs, and ReportMemoryData supplies the
 * logger, the communicator and a store for failed results. Both entry points funnel into one
 * private query method that does the validation, request building, sending and reply checks.
 */
using System;
using System.Threading;

using SYSCommon;
using SYSCommon.VO;
using SYSCommon.VO.CommonVO;

using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using ReportProtocol.Zenvovel.VO.ReportRequestVO;
using ReportService.VO;

namespace ReportService.Service
{
    /// <summary>
    /// 现货购销持仓汇总报表服务
    /// </summary>
    public class DirectsellHoldReportService
    {
        #region 模拟同步方式服务 1

        public DirectsellHoldReportQueryResponseVO DirectsellHoldReportQuerySycn(DirectsellHoldReportConditionVO condition)
        {
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询现货购销持仓汇总报表数据出错,参数为空");
                return null;
            }

            return DirectsellHoldReportQuery(condition);
        }

        #endregion

        #region 模拟异步方式服务 1

        /// <summary>
        /// Fire-and-forget: returns before the query runs. A null condition or callback is only
        /// logged, and no callback ever follows.
        /// </summary>
        public void DirectsellHoldReportQueryAsync(DirectsellHoldReportConditionVO condition, WaitCallback callback)
        {
            if (condition == null || callback == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询现货购销持仓汇总报表数据出错,参数为空");
                return;
            }

            // QueueUserWorkItem hands the worker a single object, so the callback and condition
            // travel together in this state object.
            WaitCallStateVO reqCond = new WaitCallStateVO();
            reqCond.CallBack = callback;
            reqCond.RequestCondition = condition;

            ThreadPool.QueueUserWorkItem(new WaitCallback(DirectsellHoldReportQuery), reqCond);
        }

        /// <summary>
        /// Worker run on a pool thread: unpacks the state, casts RequestCondition back to
        /// DirectsellHoldReportConditionVO, runs the shared query and forwards its result.
        /// </summary>
        private void DirectsellHoldReportQuery(Object o)
        {
            WaitCallStateVO wcs = o as WaitCallStateVO;
            DirectsellHoldReportConditionVO condition = (DirectsellHoldReportConditionVO)wcs.RequestCondition;
            DirectsellHoldReportQueryResponseVO reportResponse = DirectsellHoldReportQuery(condition);

            wcs.CallBack(reportResponse);
        }

        #endregion

        #region 内部调用的方法 1

        /// <summary>
        /// Order matters: the condition and login state are checked before any request is built,
        /// and the reply is checked before its Result is read.
        /// </summary>
        private DirectsellHoldReportQueryResponseVO DirectsellHoldReportQuery(DirectsellHoldReportConditionVO condition)
        {
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询现货购销持仓汇总报表数据出错,参数为空");
                return null;
            }

            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null || userInfo.UserLogoedInfo == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询现货购销持仓汇总报表数据出错,用户信息为空");
                return null;
            }

            // Condition fields are copied one to one; dates, page number, page size and sort
            // values are passed on without range checks.
            DirectsellHoldReportQueryRequestVO reqDirectsellHoldReportQuery = new DirectsellHoldReportQueryRequestVO();
            reqDirectsellHoldReportQuery.UserID = userInfo.UserID;
            reqDirectsellHoldReportQuery.StartDate = condition.StartDate;
            reqDirectsellHoldReportQuery.EndDate = condition.EndDate;
            reqDirectsellHoldReportQuery.Curpage = condition.Curpage;
            reqDirectsellHoldReportQuery.PageNum = condition.PageNum;
            reqDirectsellHoldReportQuery.SortDirect = condition.SortDirect;
            reqDirectsellHoldReportQuery.SortField = condition.SortField;
            reqDirectsellHoldReportQuery.SessionID = userInfo.UserLogoedInfo.SessionID;

            DirectsellHoldReportQueryResponseVO resDirectsellHoldReportQuery = null;

            try
            {
                resDirectsellHoldReportQuery = (DirectsellHoldReportQueryResponseVO)ReportMemoryData.GetInstance().ReportCommunicate.GetRepsonseVOByRequestVO(reqDirectsellHoldReportQuery);
                // Both a missing reply and a reply lacking Result end here, and the reply is
                // returned as it came.
                if (resDirectsellHoldReportQuery == null || resDirectsellHoldReportQuery.Result == null)
                {
                    ReportMemoryData.GetInstance().ReportLogger.Error("查询现货购销持仓汇总报表出错,返回结果为空");
                    return resDirectsellHoldReportQuery;
                }

                if (resDirectsellHoldReportQuery.Result.RetCode < 0)
                {
                    // The failed Result is stored in ReportMemoryData under the key "Report", the
                    // same key used by every report service shown.
                    ReportMemoryData.GetInstance().SetRetMessage("Report", resDirectsellHoldReportQuery.Result);
                    ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询现货购销持仓汇总报表失败，RetCode={0},Message={1}", resDirectsellHoldReportQuery.Result.RetCode, resDirectsellHoldReportQuery.Result.RetMessage.ToString()));
                }

                // A reply with a negative RetCode is still returned, so a non-null reply does not
                // mean success; callers must read Result.RetCode.
                return resDirectsellHoldReportQuery;

            }
            catch (Exception ex)
            {
                // Failures in sending, casting or reading RetMessage all collapse into a logged
                // message and a null return.
                ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询现货购销持仓汇总报表失败，Message={0}", ex.Message.ToString()));
                return null;
            }
        }

        #endregion

    }
}
