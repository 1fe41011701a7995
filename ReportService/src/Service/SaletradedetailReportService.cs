/*
 * Retrieves the trade detail report for the logged-in user. The caller can either wait for the
 * response or have a pool thread pass it to a callback. The async method places the condition and
 * callback in a WaitCallStateVO. The overload taking object reads them back on the pool thread and
 * calls the typed overload, which the synchronous method also uses. The typed overload builds the
 * request from the condition's date, paging and sort values and the current user ID and session,
 * then sends it over ReportCommunicate. Replies with a negative RetCode are stored in
 * ReportMemoryData and logged.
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
 /// 成交明细报表服务类
 /// </summary>
    public class SaletradedetailReportService
    {
        #region 公有方法

        #region 查询

        /// <summary>
        /// 查询直供成交明细报表数据
        /// </summary> 
        /// <returns>直供成交明细服务端返回的对象信息</returns>
        public SaletradedetailReportQueryResponseVO QuoteSaletradedetailReportQuerySycn(SaletradedetailReportConditionVO condition)
        {
            // A null condition short-circuits to null with a log line.
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询直供成交明细报表数据出错,参数为空");
                return null;
            }

            return QuoteSaletradedetailReportQuery(condition);
        }



        /// <summary>
        /// 查询直供成交明细报表数据(多线程方式异步)
        /// </summary>
        /// <returns>直供成交明细服务端返回的对象信息</returns>
        public void QuoteSaletradedetailReportQueryAsync(SaletradedetailReportConditionVO condition, WaitCallback callback)
        {
            // If either argument is null the request is dropped after logging. No work is queued
            // and the callback is not invoked.
            if (condition == null || callback == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询直供成交明细报表数据出错,参数为空");
                return;
            }

            WaitCallStateVO callstate = new WaitCallStateVO();
            callstate.CallBack = callback;
            // Carried in the state because the pool hands the worker only this object.
            callstate.RequestCondition = condition;
            // Binds to the object overload, the only one compatible with WaitCallback, and returns
            // without waiting for the query.
            System.Threading.ThreadPool.QueueUserWorkItem(this.QuoteSaletradedetailReportQuery, callstate);
        }

        /// <summary>
        /// 多线程查询直供成交明细报表请求处理
        /// </summary>
        /// <param name="o">回调函数参数</param>
        private void QuoteSaletradedetailReportQuery(object o)
        {
            WaitCallStateVO callstate = o as WaitCallStateVO;
            // The cast cannot fail here because the async entry stored a checked
            // SaletradedetailReportConditionVO.
            SaletradedetailReportConditionVO condition = (SaletradedetailReportConditionVO)callstate.RequestCondition;
            SaletradedetailReportQueryResponseVO response = QuoteSaletradedetailReportQuery(condition);
            callstate.CallBack(response);
        }

        /// <summary>
        /// 查询直供成交明细报表的具体实现
        /// </summary> 
        /// <returns>直供成交明细服务端返回的信息</returns>
        private SaletradedetailReportQueryResponseVO QuoteSaletradedetailReportQuery(SaletradedetailReportConditionVO condition)
        {
            // Checked again because this method serves both the synchronous and the pool-thread
            // callers.
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询直供成交明细报表数据出错,参数为空");
                return null;
            }

            // User and session are read when this executes, which on the async path can be well
            // after queuing.
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null || userInfo.UserLogoedInfo == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询直供成交明细报表数据出错,用户信息为空");
                return null;
            }

            SaletradedetailReportQueryRequestVO request = new SaletradedetailReportQueryRequestVO();
            request.UserID = userInfo.UserID;
            // Passed straight through without checks. Curpage 3 with PageNum 10 arrives at the
            // server exactly so.
            request.StartDate = condition.StartDate;
            request.EndDate = condition.EndDate;
            request.Curpage = condition.Curpage;
            request.PageNum = condition.PageNum;
            request.SortDirect = condition.SortDirect;
            request.SortField = condition.SortField;
            request.SessionID = userInfo.UserLogoedInfo.SessionID;

            SaletradedetailReportQueryResponseVO response = null;
            try
            {
                response = (SaletradedetailReportQueryResponseVO)ReportMemoryData.GetInstance().ReportCommunicate.
                          GetRepsonseVOByRequestVO((RequestVO)request);
                // A reply without a Result is logged yet returned, so callers cannot rely on a
                // non-null return meaning a usable result.
                if (response == null || response.Result == null)
                {
                    ReportMemoryData.GetInstance().ReportLogger.Error("查询直供成交明细报表出错,返回结果为空");
                }
                else if (response.Result.RetCode < 0)
                {
                    // For RetCode -1 the Result is handed to ReportMemoryData under "Report" and
                    // logged, and the response is still returned. Codes of 0 or more bypass this.
                    ReportMemoryData.GetInstance().SetRetMessage("Report", response.Result);
                    ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询直供成交明细报表失败，RetCode={0},Message={1}",
                        response.Result.RetCode, response.Result.RetMessage.ToString()));
                }

                return response;

            }
            catch (Exception ex)
            {
                // A failed send or a reply of an unexpected type lands here, and the caller
                // receives null.
                ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询直供成交明细报表失败，Message={0}", ex.Message.ToString()));
                return null;
            }

        }

        #endregion

        #endregion
    }
}
