/*
 * Requests the detailed holdings report for the logged-in user. The caller can block for the
 * response or let a thread-pool worker deliver it to a callback. The async entry stores the
 * condition and callback in a WaitCallStateVO. The object-typed overload reads them back and runs
 * the same typed query that the synchronous method calls. That query adds the current user ID and
 * session to the condition's date, paging and sort values and sends the request through
 * ReportCommunicate. It logs empty or failed replies, and on a negative RetCode also records the
 * Result in ReportMemoryData.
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
 /// 持仓明细报表服务类
 /// </summary>
    public class SaleholddetailReportService
    {
        #region 公有方法

        #region 查询

        /// <summary>
        /// 查询直供持仓明细报表数据
        /// </summary> 
        /// <returns>直供持仓明细服务端返回的对象信息</returns>
        public SaleholddetailReportQueryResponseVO QuoteSaleholddetailReportQuerySycn(SaleholddetailReportConditionVO condition)
        {
            // Returns null at once for a null condition, without a user lookup or server call.
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询直供持仓明细报表数据出错,参数为空");
                return null;
            }

            return QuoteSaleholddetailReportQuery(condition);
        }



        /// <summary>
        /// 查询直供持仓明细报表数据(多线程方式异步)
        /// </summary>
        /// <returns>直供持仓明细服务端返回的对象信息</returns>
        public void QuoteSaleholddetailReportQueryAsync(SaleholddetailReportConditionVO condition, WaitCallback callback)
        {
            // A null callback is refused as well as a null condition. Either way nothing is queued
            // and no callback runs.
            if (condition == null || callback == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询直供持仓明细报表数据出错,参数为空");
                return;
            }

            WaitCallStateVO callstate = new WaitCallStateVO();
            callstate.CallBack = callback;
            // The worker gets one object argument, so the condition is carried here alongside the
            // callback.
            callstate.RequestCondition = condition;
            // WaitCallback needs a method taking object, so the method group picks that overload,
            // not the typed one of the same name.
            System.Threading.ThreadPool.QueueUserWorkItem(this.QuoteSaleholddetailReportQuery, callstate);
        }

        /// <summary>
        /// 多线程查询直供持仓明细报表请求处理
        /// </summary>
        /// <param name="o">回调函数参数</param>
        private void QuoteSaleholddetailReportQuery(object o)
        {
            WaitCallStateVO callstate = o as WaitCallStateVO;
            // Guaranteed non-null and of this type by the checks done before queuing.
            SaleholddetailReportConditionVO condition = (SaleholddetailReportConditionVO)callstate.RequestCondition;
            SaleholddetailReportQueryResponseVO response = QuoteSaleholddetailReportQuery(condition);
            // The callback receives the typed response as object, or null if the query failed
            // early or threw.
            callstate.CallBack(response);
        }

        /// <summary>
        /// 查询直供持仓明细报表的具体实现
        /// </summary> 
        /// <returns>直供持仓明细服务端返回的信息</returns>
        private SaleholddetailReportQueryResponseVO QuoteSaleholddetailReportQuery(SaleholddetailReportConditionVO condition)
        {
            // Repeated because both public paths end here.
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询直供持仓明细报表数据出错,参数为空");
                return null;
            }

            // The session comes from CommonMemoryData at execution time, not from when an async
            // call was queued.
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null || userInfo.UserLogoedInfo == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询直供持仓明细报表数据出错,用户信息为空");
                return null;
            }

            SaleholddetailReportQueryRequestVO request = new SaleholddetailReportQueryRequestVO();
            request.UserID = userInfo.UserID;
            // No validation or defaulting takes place here. Whatever the condition holds, for
            // instance PageNum 50, is sent as given.
            request.StartDate = condition.StartDate;
            request.EndDate = condition.EndDate;
            request.Curpage = condition.Curpage;
            request.PageNum = condition.PageNum;
            request.SortDirect = condition.SortDirect;
            request.SortField = condition.SortField;
            request.SessionID = userInfo.UserLogoedInfo.SessionID;

            SaleholddetailReportQueryResponseVO response = null;
            try
            {
                response = (SaleholddetailReportQueryResponseVO)ReportMemoryData.GetInstance().ReportCommunicate.
                          GetRepsonseVOByRequestVO((RequestVO)request);
                // A null Result is logged, yet the response itself is returned, so checking the
                // return for null is not enough.
                if (response == null || response.Result == null)
                {
                    ReportMemoryData.GetInstance().ReportLogger.Error("查询直供持仓明细报表出错,返回结果为空");
                }
                else if (response.Result.RetCode < 0)
                {
                    // RetCode -3, for example, stores the Result under "Report" and logs it, then
                    // the response is returned as usual. RetCodes of 0 and above skip this branch.
                    ReportMemoryData.GetInstance().SetRetMessage("Report", response.Result);
                    ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询直供持仓明细报表失败，RetCode={0},Message={1}",
                        response.Result.RetCode, response.Result.RetMessage.ToString()));
                }

                return response;

            }
            catch (Exception ex)
            {
                // Exceptions from the send or from the cast to SaleholddetailReportQueryResponseVO
                // become a null return.
                ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询直供持仓明细报表失败，Message={0}", ex.Message.ToString()));
                return null;
            }

        }

        #endregion

        #endregion
    }
}
