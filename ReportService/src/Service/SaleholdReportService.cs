/*
 * Fetches the holdings summary report for the logged-in user, either synchronously or on a
 * thread-pool worker. The worker hands its result to a callback. The async method puts the
 * condition and callback in a WaitCallStateVO. The object overload unpacks them and calls the
 * typed overload, so both paths share one implementation. That implementation merges the
 * condition's date, paging and sort fields with the current user ID and session into a request and
 * sends it over ReportCommunicate. A negative RetCode is stored in ReportMemoryData under "Report"
 * and logged.
 */
using System;
using SYSCommon.VO.CommonVO;
using ReportProtocol.Zenvovel.VO.ReportRequestVO;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SYSCommon;
using System.Threading;
using ReportService.VO;

namespace ReportService.Service
{   /// <summary>
 /// 持仓汇总报表服务类
 /// </summary>
    public class SaleholdReportService
    {
        #region 公有方法

        #region 查询

        /// <summary>
        /// 查询直供持仓汇总报表数据
        /// </summary> 
        /// <returns>直供持仓汇总服务端返回的对象信息</returns>
        public SaleholdReportQueryResponseVO QuoteSaleholdReportQuerySycn(SaleholdReportConditionVO condition)
        {
            // Null input returns null immediately, without contacting the server.
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询直供持仓汇总报表数据出错,参数为空");
                return null;
            }

            return QuoteSaleholdReportQuery(condition);
        }



        /// <summary>
        /// 查询直供持仓汇总报表数据(多线程方式异步)
        /// </summary>
        /// <returns>直供持仓汇总服务端返回的对象信息</returns>
        public void QuoteSaleholdReportQueryAsync(SaleholdReportConditionVO condition, WaitCallback callback)
        {
            // Both arguments are required. If either is null, the call logs and returns without
            // queuing, so the callback never runs.
            if (condition == null || callback == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询直供持仓汇总报表数据出错,参数为空");
                return;
            }

            WaitCallStateVO callstate = new WaitCallStateVO();
            callstate.CallBack = callback;
            // Needed because the pool thread receives only this one state object.
            callstate.RequestCondition = condition;
            // Only the overload taking object fits WaitCallback, so this queues the unpacking
            // worker, not the typed query.
            System.Threading.ThreadPool.QueueUserWorkItem(this.QuoteSaleholdReportQuery, callstate);
        }

        /// <summary>
        /// 多线程查询直供持仓汇总报表请求处理
        /// </summary>
        /// <param name="o">回调函数参数</param>
        private void QuoteSaleholdReportQuery(object o)
        {
            WaitCallStateVO callstate = o as WaitCallStateVO;
            // The condition was checked for null before queuing, so the cast and the call below
            // get a real SaleholdReportConditionVO.
            SaleholdReportConditionVO condition = (SaleholdReportConditionVO)callstate.RequestCondition;
            SaleholdReportQueryResponseVO response = QuoteSaleholdReportQuery(condition);
            callstate.CallBack(response);
        }

        /// <summary>
        /// 查询直供持仓汇总报表的具体实现
        /// </summary> 
        /// <returns>直供持仓汇总服务端返回的信息</returns>
        private SaleholdReportQueryResponseVO QuoteSaleholdReportQuery(SaleholdReportConditionVO condition)
        {
            // Both the direct and the pool-thread callers pass through here, so the condition is
            // checked again.
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询直供持仓汇总报表数据出错,参数为空");
                return null;
            }

            // Looked up on each call, so a logout before an async query runs makes it return null.
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null || userInfo.UserLogoedInfo == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询直供持仓汇总报表数据出错,用户信息为空");
                return null;
            }

            SaleholdReportQueryRequestVO request = new SaleholdReportQueryRequestVO();
            request.UserID = userInfo.UserID;
            // Paging and sort values pass through unchanged. A condition with Curpage 1 sends
            // Curpage 1, and no bounds are applied.
            request.StartDate = condition.StartDate;
            request.EndDate = condition.EndDate;
            request.Curpage = condition.Curpage;
            request.PageNum = condition.PageNum;
            request.SortDirect = condition.SortDirect;
            request.SortField = condition.SortField;
            request.SessionID = userInfo.UserLogoedInfo.SessionID;

            SaleholdReportQueryResponseVO response = null;
            try
            {
                response = (SaleholdReportQueryResponseVO)ReportMemoryData.GetInstance().ReportCommunicate.
                          GetRepsonseVOByRequestVO((RequestVO)request);
                // The response is still returned when Result is null, so callers see an object
                // without a result code rather than null.
                if (response == null || response.Result == null)
                {
                    ReportMemoryData.GetInstance().ReportLogger.Error("查询直供持仓汇总报表出错,返回结果为空");
                }
                else if (response.Result.RetCode < 0)
                {
                    // With RetCode -1 the Result is handed to ReportMemoryData, the failure is
                    // logged, and the same response goes back to the caller.
                    ReportMemoryData.GetInstance().SetRetMessage("Report", response.Result);
                    ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询直供持仓汇总报表失败，RetCode={0},Message={1}",
                        response.Result.RetCode, response.Result.RetMessage.ToString()));
                }

                return response;

            }
            catch (Exception ex)
            {
                // A send failure or an unexpected response type is logged here and reported to the
                // caller as null.
                ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询直供持仓汇总报表失败，Message={0}", ex.Message.ToString()));
                return null;
            }

        }

        #endregion

        #endregion
    }
}
