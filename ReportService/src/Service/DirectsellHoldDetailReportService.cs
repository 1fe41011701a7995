/*
 * Fetches one page of a report for the logged-in user by combining the caller's dates, paging and
 * sort options with the user's ID and session, then sending the request through ReportMemoryData's
 * ReportCommunicate. A blocking entry point returns the reply directly. An asynchronous one queues
 * the same work on the thread pool and passes the reply to a callback. Both paths end in one
 * private query method, which logs each failure through ReportLogger and answers null, a reply
 * with a null Result, or a reply whose Result has a negative RetCode.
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
    /// 现货购销持仓明细报表服务
    /// </summary>
    public class DirectsellHoldDetailReportService
    {
        #region 模拟同步方式服务 1

        /// <summary>
        /// Blocks until the reply arrives or the call fails. A null return covers a null condition,
        /// missing user or session info, a null reply or a caught exception.
        /// </summary>
        public DirectsellHoldDetailReportQueryResponseVO DirectsellHoldDetailReportQuerySycn(DirectsellHoldDetailReportConditionVO condition)
        {
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询现货购销持仓明细报表数据出错,参数为空");
                return null;
            }

            return DirectsellHoldDetailReportQuery(condition);
        }

        #endregion

        #region 模拟异步方式服务 1

        /// <summary>
        /// Returns at once; the report comes later through the callback. If either argument is null
        /// nothing is queued and the callback is never invoked, so callers must not wait on it in
        /// that case.
        /// </summary>
        public void DirectsellHoldDetailReportQueryAsync(DirectsellHoldDetailReportConditionVO condition, WaitCallback callback)
        {
            if (condition == null || callback == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询现货购销持仓明细报表数据出错,参数为空");
                return;
            }

            WaitCallStateVO reqCond = new WaitCallStateVO();
            reqCond.CallBack = callback;
            reqCond.RequestCondition = condition;

            // The WaitCallback delegate binds to the Object overload of
            // DirectsellHoldDetailReportQuery, since only that overload matches the delegate's
            // single object parameter.
            ThreadPool.QueueUserWorkItem(new WaitCallback(DirectsellHoldDetailReportQuery), reqCond);
        }

        private void DirectsellHoldDetailReportQuery(Object o)
        {
            WaitCallStateVO wcs = o as WaitCallStateVO;
            DirectsellHoldDetailReportConditionVO condition = (DirectsellHoldDetailReportConditionVO)wcs.RequestCondition;
            DirectsellHoldDetailReportQueryResponseVO reportResponse = DirectsellHoldDetailReportQuery(condition);

            // The callback receives the reply or null and runs on the pool thread, so it must
            // marshal any work bound to another thread itself.
            wcs.CallBack(reportResponse);
        }

        #endregion

        #region 内部调用的方法 1

        private DirectsellHoldDetailReportQueryResponseVO DirectsellHoldDetailReportQuery(DirectsellHoldDetailReportConditionVO condition)
        {
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询现货购销持仓明细报表数据出错,参数为空");
                return null;
            }

            // User ID and session ID come from the shared login state at call time, not from the
            // condition; without a logged-in session nothing is sent.
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null || userInfo.UserLogoedInfo == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询现货购销持仓明细报表数据出错,用户信息为空");
                return null;
            }

            DirectsellHoldDetailReportQueryRequestVO reqDirectsellHoldDetailReportQuery = new DirectsellHoldDetailReportQueryRequestVO();
            reqDirectsellHoldDetailReportQuery.UserID = userInfo.UserID;
            reqDirectsellHoldDetailReportQuery.StartDate = condition.StartDate;
            reqDirectsellHoldDetailReportQuery.EndDate = condition.EndDate;
            reqDirectsellHoldDetailReportQuery.Curpage = condition.Curpage;
            reqDirectsellHoldDetailReportQuery.PageNum = condition.PageNum;
            reqDirectsellHoldDetailReportQuery.SortDirect = condition.SortDirect;
            reqDirectsellHoldDetailReportQuery.SortField = condition.SortField;
            reqDirectsellHoldDetailReportQuery.SessionID = userInfo.UserLogoedInfo.SessionID;

            DirectsellHoldDetailReportQueryResponseVO resDirectsellHoldDetailReportQuery = null;

            try
            {
                // The explicit cast throws InvalidCastException if a different response type comes
                // back; the catch below turns that into a null return.
                resDirectsellHoldDetailReportQuery = (DirectsellHoldDetailReportQueryResponseVO)ReportMemoryData.GetInstance().ReportCommunicate.GetRepsonseVOByRequestVO(reqDirectsellHoldDetailReportQuery);
                if (resDirectsellHoldDetailReportQuery == null || resDirectsellHoldDetailReportQuery.Result == null)
                {
                    ReportMemoryData.GetInstance().ReportLogger.Error("查询现货购销持仓明细报表出错,返回结果为空");
                    // May return a non-null reply whose Result is null, so callers must test
                    // Result as well as the reference.
                    return resDirectsellHoldDetailReportQuery;
                }

                // Only negative codes are treated as failures; zero and positive codes pass
                // through without logging.
                if (resDirectsellHoldDetailReportQuery.Result.RetCode < 0)
                {
                    ReportMemoryData.GetInstance().SetRetMessage("Report", resDirectsellHoldDetailReportQuery.Result);
                    ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询现货购销持仓明细报表失败，RetCode={0},Message={1}", resDirectsellHoldDetailReportQuery.Result.RetCode, resDirectsellHoldDetailReportQuery.Result.RetMessage.ToString()));
                }

                return resDirectsellHoldDetailReportQuery;

            }
            catch (Exception ex)
            {
                // Any exception from sending, casting or formatting the log text is logged by its
                // message only and becomes a null return.
                ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询现货购销持仓明细报表失败，Message={0}", ex.Message.ToString()));
                return null;
            }
        }

        #endregion

    }
}
