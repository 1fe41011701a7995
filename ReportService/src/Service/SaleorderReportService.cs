/*
 * Looks up the order report for the logged-in user, synchronously or through the thread pool with
 * a callback. The async entry bundles condition and callback into a WaitCallStateVO. The object
 * overload unbundles it and calls the typed overload, the same one the synchronous method uses.
 * That overload assembles a request from the condition's date, paging and sort fields plus the
 * current user ID and session. It sends the request via ReportCommunicate and logs failures. A
 * negative RetCode also stores the Result in ReportMemoryData.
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
 /// 委托查询报表服务类
 /// </summary>
    public class SaleorderReportService
    {
        #region 公有方法

        #region 查询

        /// <summary>
        /// 查询直供委托查询报表数据
        /// </summary> 
        /// <returns>直供委托查询服务端返回的对象信息</returns>
        public SaleorderReportQueryResponseVO QuoteSaleorderReportQuerySycn(SaleorderReportConditionVO condition)
        {
            // A null condition is logged and returns null before any other work.
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询直供委托查询报表数据出错,参数为空");
                return null;
            }

            return QuoteSaleorderReportQuery(condition);
        }



        /// <summary>
        /// 查询直供委托查询报表数据(多线程方式异步)
        /// </summary>
        /// <returns>直供委托查询服务端返回的对象信息</returns>
        public void QuoteSaleorderReportQueryAsync(SaleorderReportConditionVO condition, WaitCallback callback)
        {
            // Nothing is queued if the condition or callback is null. The caller is not called
            // back, only a log line is written.
            if (condition == null || callback == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询直供委托查询报表数据出错,参数为空");
                return;
            }

            WaitCallStateVO callstate = new WaitCallStateVO();
            callstate.CallBack = callback;
            // Kept in the state object because the worker method receives just one argument.
            callstate.RequestCondition = condition;
            // The method group matches only the overload taking object, which unpacks the state on
            // a pool thread.
            System.Threading.ThreadPool.QueueUserWorkItem(this.QuoteSaleorderReportQuery, callstate);
        }

        /// <summary>
        /// 多线程查询直供委托查询报表请求处理
        /// </summary>
        /// <param name="o">回调函数参数</param>
        private void QuoteSaleorderReportQuery(object o)
        {
            WaitCallStateVO callstate = o as WaitCallStateVO;
            // The async entry already ensured a non-null SaleorderReportConditionVO was stored, so
            // this cast holds.
            SaleorderReportConditionVO condition = (SaleorderReportConditionVO)callstate.RequestCondition;
            SaleorderReportQueryResponseVO response = QuoteSaleorderReportQuery(condition);
            callstate.CallBack(response);
        }

        /// <summary>
        /// 查询直供委托查询报表的具体实现
        /// </summary> 
        /// <returns>直供委托查询服务端返回的信息</returns>
        private SaleorderReportQueryResponseVO QuoteSaleorderReportQuery(SaleorderReportConditionVO condition)
        {
            // Guards the direct path too, since both entry points converge here.
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询直供委托查询报表数据出错,参数为空");
                return null;
            }

            // Fetched when the query actually runs, so an async call uses the session current at
            // that moment.
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null || userInfo.UserLogoedInfo == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询直供委托查询报表数据出错,用户信息为空");
                return null;
            }

            SaleorderReportQueryRequestVO request = new SaleorderReportQueryRequestVO();
            request.UserID = userInfo.UserID;
            // Fields are forwarded untouched. The server receives exactly the dates, page values
            // and sort settings the caller supplied.
            request.StartDate = condition.StartDate;
            request.EndDate = condition.EndDate;
            request.Curpage = condition.Curpage;
            request.PageNum = condition.PageNum;
            request.SortDirect = condition.SortDirect;
            request.SortField = condition.SortField;
            request.SessionID = userInfo.UserLogoedInfo.SessionID;

            SaleorderReportQueryResponseVO response = null;
            try
            {
                response = (SaleorderReportQueryResponseVO)ReportMemoryData.GetInstance().ReportCommunicate.
                          GetRepsonseVOByRequestVO((RequestVO)request);
                // The response is returned even when Result is null, so callers must test Result
                // as well as the response.
                if (response == null || response.Result == null)
                {
                    ReportMemoryData.GetInstance().ReportLogger.Error("查询直供委托查询报表出错,返回结果为空");
                }
                else if (response.Result.RetCode < 0)
                {
                    // A RetCode of -1 stores the Result under "Report" and logs it, and the caller
                    // still receives the response. RetCode 0 and above are returned without this.
                    ReportMemoryData.GetInstance().SetRetMessage("Report", response.Result);
                    ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询直供委托查询报表失败，RetCode={0},Message={1}",
                        response.Result.RetCode, response.Result.RetMessage.ToString()));
                }

                return response;

            }
            catch (Exception ex)
            {
                // Turns any exception from sending or casting into a logged error and a null
                // result.
                ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询直供委托查询报表失败，Message={0}", ex.Message.ToString()));
                return null;
            }

        }

        #endregion

        #endregion
    }

}
