/*
 * Builds a report request from the caller's date range, paging and sort settings plus the current
 * user's ID and session, sends it through ReportCommunicate and checks the typed reply. A
 * synchronous method returns that reply, while an asynchronous one runs the query on the thread
 * pool and delivers the reply to a WaitCallback. Each failure is logged through ReportLogger, and
 * a reply with a negative RetCode also has its Result stored in ReportMemoryData.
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
    /// 现货购销委托查询报表服务
    /// </summary>
    public class DirectsellOrderReportService
    {
        #region 模拟同步方式服务 1

        /// <summary>
        /// Runs the query on the caller's thread. Null is returned for a null condition, no
        /// logged-in user, a null reply or a caught exception.
        /// </summary>
        public DirectsellOrderReportQueryResponseVO DirectsellOrderReportQuerySycn(DirectsellOrderReportConditionVO condition)
        {
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询现货购销委托查询报表数据出错,参数为空");
                return null;
            }

            return DirectsellOrderReportQuery(condition);
        }

        #endregion

        #region 模拟异步方式服务 1

        public void DirectsellOrderReportQueryAsync(DirectsellOrderReportConditionVO condition, WaitCallback callback)
        {
            if (condition == null || callback == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询现货购销委托查询报表数据出错,参数为空");
                return;
            }

            WaitCallStateVO reqCond = new WaitCallStateVO();
            reqCond.CallBack = callback;
            reqCond.RequestCondition = condition;

            // Passing the method group through new WaitCallback selects the Object overload of
            // DirectsellOrderReportQuery, not the typed one.
            ThreadPool.QueueUserWorkItem(new WaitCallback(DirectsellOrderReportQuery), reqCond);
        }

        private void DirectsellOrderReportQuery(Object o)
        {
            WaitCallStateVO wcs = o as WaitCallStateVO;
            DirectsellOrderReportConditionVO condition = (DirectsellOrderReportConditionVO)wcs.RequestCondition;
            DirectsellOrderReportQueryResponseVO reportResponse = DirectsellOrderReportQuery(condition);

            // The callback gets the response object or null and runs on a pool thread, not the
            // thread that called the Async method.
            wcs.CallBack(reportResponse);
        }

        #endregion

        #region 内部调用的方法 1

        private DirectsellOrderReportQueryResponseVO DirectsellOrderReportQuery(DirectsellOrderReportConditionVO condition)
        {
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询现货购销委托查询报表数据出错,参数为空");
                return null;
            }

            // If the user or the login details are missing, the query stops here and no request
            // reaches the communicator.
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null || userInfo.UserLogoedInfo == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询现货购销委托查询报表数据出错,用户信息为空");
                return null;
            }

            DirectsellOrderReportQueryRequestVO reqDirectsellOrderReportQuery = new DirectsellOrderReportQueryRequestVO();
            reqDirectsellOrderReportQuery.UserID = userInfo.UserID;
            reqDirectsellOrderReportQuery.StartDate = condition.StartDate;
            reqDirectsellOrderReportQuery.EndDate = condition.EndDate;
            reqDirectsellOrderReportQuery.Curpage = condition.Curpage;
            reqDirectsellOrderReportQuery.PageNum = condition.PageNum;
            reqDirectsellOrderReportQuery.SortDirect = condition.SortDirect;
            reqDirectsellOrderReportQuery.SortField = condition.SortField;
            // The session comes from the login details checked above, so it reflects the login
            // state at the moment of the call.
            reqDirectsellOrderReportQuery.SessionID = userInfo.UserLogoedInfo.SessionID;

            DirectsellOrderReportQueryResponseVO resDirectsellOrderReportQuery = null;

            try
            {
                // The communicator's result is cast to the order report reply type; a mismatch
                // throws and is handled by the catch below.
                resDirectsellOrderReportQuery = (DirectsellOrderReportQueryResponseVO)ReportMemoryData.GetInstance().ReportCommunicate.GetRepsonseVOByRequestVO(reqDirectsellOrderReportQuery);
                if (resDirectsellOrderReportQuery == null || resDirectsellOrderReportQuery.Result == null)
                {
                    ReportMemoryData.GetInstance().ReportLogger.Error("查询现货购销委托查询报表出错,返回结果为空");
                    return resDirectsellOrderReportQuery;
                }

                // Negative codes mark a failed query; any other code is treated as success.
                if (resDirectsellOrderReportQuery.Result.RetCode < 0)
                {
                    ReportMemoryData.GetInstance().SetRetMessage("Report", resDirectsellOrderReportQuery.Result);
                    ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询现货购销委托查询报表失败，RetCode={0},Message={1}", resDirectsellOrderReportQuery.Result.RetCode, resDirectsellOrderReportQuery.Result.RetMessage.ToString()));
                }

                // Returned even when RetCode is negative, so callers must inspect Result rather
                // than rely on a non-null reply.
                return resDirectsellOrderReportQuery;

            }
            catch (Exception ex)
            {
                // Only the exception message is logged; the stack trace is dropped and the caller
                // sees null.
                ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询现货购销委托查询报表失败，Message={0}", ex.Message.ToString()));
                return null;
            }
        }

        #endregion

    }
}
