/*
 * Fetches a paged report reply for the current user over a date range, sorted as the caller asks,
 * by mapping a condition object onto a request and sending it through ReportCommunicate. Callers
 * either block on the Sycn method or queue the work with the Async method and receive the reply in
 * a callback on a pool thread. Both routes share one private query method that owns validation,
 * logging and the handling of empty, failed or thrown replies.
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
    /// 现货购销成交明细报表服务
    /// </summary>
    public class DirectsellTradeDetailReportService
    {
        #region 模拟同步方式服务 1

        public DirectsellTradeDetailReportQueryResponseVO DirectsellTradeDetailReportQuerySycn(DirectsellTradeDetailReportConditionVO condition)
        {
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询现货购销成交明细报表数据出错,参数为空");
                return null;
            }

            return DirectsellTradeDetailReportQuery(condition);
        }

        #endregion

        #region 模拟异步方式服务 1

        /// <summary>
        /// Returns immediately after queueing. A null condition or null callback is logged and
        /// dropped, with no callback invocation to signal it.
        /// </summary>
        public void DirectsellTradeDetailReportQueryAsync(DirectsellTradeDetailReportConditionVO condition, WaitCallback callback)
        {
            if (condition == null || callback == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询现货购销成交明细报表数据出错,参数为空");
                return;
            }

            // Wraps callback and condition into one object, since the thread pool passes exactly
            // one state argument to the worker.
            WaitCallStateVO reqCond = new WaitCallStateVO();
            reqCond.CallBack = callback;
            reqCond.RequestCondition = condition;

            ThreadPool.QueueUserWorkItem(new WaitCallback(DirectsellTradeDetailReportQuery), reqCond);
        }

        /// <summary>
        /// Pool-thread worker: unpacks the state, casts the condition back to its typed form, runs
        /// the query and hands the result to the stored callback.
        /// </summary>
        private void DirectsellTradeDetailReportQuery(Object o)
        {
            WaitCallStateVO wcs = o as WaitCallStateVO;
            DirectsellTradeDetailReportConditionVO condition = (DirectsellTradeDetailReportConditionVO)wcs.RequestCondition;
            DirectsellTradeDetailReportQueryResponseVO reportResponse = DirectsellTradeDetailReportQuery(condition);

            wcs.CallBack(reportResponse);
        }

        #endregion

        #region 内部调用的方法 1

        /// <summary>
        /// Shared by both entry points: validates the condition, reads the login state, builds the
        /// request, sends it and checks the reply.
        /// </summary>
        private DirectsellTradeDetailReportQueryResponseVO DirectsellTradeDetailReportQuery(DirectsellTradeDetailReportConditionVO condition)
        {
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询现货购销成交明细报表数据出错,参数为空");
                return null;
            }

            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null || userInfo.UserLogoedInfo == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询现货购销成交明细报表数据出错,用户信息为空");
                return null;
            }

            // Fields are copied straight from the condition; no range or order checks are made on
            // the dates or paging values.
            DirectsellTradeDetailReportQueryRequestVO reqDirectsellTradeDetailReportQuery = new DirectsellTradeDetailReportQueryRequestVO();
            reqDirectsellTradeDetailReportQuery.UserID = userInfo.UserID;
            reqDirectsellTradeDetailReportQuery.StartDate = condition.StartDate;
            reqDirectsellTradeDetailReportQuery.EndDate = condition.EndDate;
            reqDirectsellTradeDetailReportQuery.Curpage = condition.Curpage;
            reqDirectsellTradeDetailReportQuery.PageNum = condition.PageNum;
            reqDirectsellTradeDetailReportQuery.SortDirect = condition.SortDirect;
            reqDirectsellTradeDetailReportQuery.SortField = condition.SortField;
            reqDirectsellTradeDetailReportQuery.SessionID = userInfo.UserLogoedInfo.SessionID;

            DirectsellTradeDetailReportQueryResponseVO resDirectsellTradeDetailReportQuery = null;

            try
            {
                // Sends the request and casts the reply; a reply of another type throws
                // InvalidCastException, which the catch turns into null.
                resDirectsellTradeDetailReportQuery = (DirectsellTradeDetailReportQueryResponseVO)ReportMemoryData.GetInstance().ReportCommunicate.GetRepsonseVOByRequestVO(reqDirectsellTradeDetailReportQuery);
                if (resDirectsellTradeDetailReportQuery == null || resDirectsellTradeDetailReportQuery.Result == null)
                {
                    ReportMemoryData.GetInstance().ReportLogger.Error("查询现货购销成交明细报表出错,返回结果为空");
                    // The reply goes back as received, which can be a non-null object with a null
                    // Result.
                    return resDirectsellTradeDetailReportQuery;
                }

                if (resDirectsellTradeDetailReportQuery.Result.RetCode < 0)
                {
                    // Saves the failed Result in ReportMemoryData under the key "Report", shared
                    // with the other report services.
                    ReportMemoryData.GetInstance().SetRetMessage("Report", resDirectsellTradeDetailReportQuery.Result);
                    ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询现货购销成交明细报表失败，RetCode={0},Message={1}", resDirectsellTradeDetailReportQuery.Result.RetCode, resDirectsellTradeDetailReportQuery.Result.RetMessage.ToString()));
                }

                return resDirectsellTradeDetailReportQuery;

            }
            catch (Exception ex)
            {
                // Any exception in this block is logged by message and yields null instead of
                // propagating to the caller or the pool thread.
                ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询现货购销成交明细报表失败，Message={0}", ex.Message.ToString()));
                return null;
            }
        }

        #endregion

    }
}
