/*
 * Queries the subscription-order report, one page at a time, for the logged-in user. The
 * synchronous method returns the response directly. The async method puts the condition and
 * callback in a WaitCallStateVO and queues it to the thread pool, where the object overload
 * unpacks it and invokes the callback. Both paths end in the typed
 * QuoteSalePurchaseorderReportQueryQuery. It copies the date range, paging and sort settings plus
 * the user ID and session into a request and sends it through ReportCommunicate. On a negative
 * RetCode it records the Result in ReportMemoryData before logging.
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
    /// 托管申购记录报表服务类
    /// </summary>
    public class SalePurchaseorderReportService
    {
        #region 查询

        /// <summary>
        /// 查询托管申购记录报表数据
        /// </summary> 
        /// <returns>托管申购记录服务端返回的对象信息</returns>
        public SalePurchaseorderReportQueryResponseVO QuoteSalePurchaseorderReportQueryQuerySycn(SalePurchaseorderReportConditionVO condition)
        {
            // A null condition returns null before any user lookup or network call.
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询托管发行申购记录报表数据出错,参数为空");
                return null;
            }

            return QuoteSalePurchaseorderReportQueryQuery(condition);
        }



        /// <summary>
        /// 查询托管发行申购记录报表数据(多线程方式异步)
        /// </summary>
        /// <returns>托管虚拟仓单发行申购记录报表服务端返回的对象信息</returns>
        public void QuoteSalePurchaseorderReportQueryQueryAsync(SalePurchaseorderReportConditionVO condition, WaitCallback callback)
        {
            // If either argument is missing, nothing is queued and the callback is never invoked.
            // A caller waiting on it gets no signal.
            if (condition == null || callback == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询托管发行申购记录报表数据出错,参数为空");
                return;
            }

            WaitCallStateVO callstate = new WaitCallStateVO();
            callstate.CallBack = callback;
            // The condition travels in the state object because WaitCallback hands the worker a
            // single argument.
            callstate.RequestCondition = condition;
            // The method group binds to the overload taking object, since only that signature
            // matches WaitCallback. The overload taking the condition does the query.
            System.Threading.ThreadPool.QueueUserWorkItem(this.QuoteSalePurchaseorderReportQueryQuery, callstate);
        }

        /// <summary>
        /// 多线程查询托管发行申购记录报表请求处理
        /// </summary>
        /// <param name="o">回调函数参数</param>
        private void QuoteSalePurchaseorderReportQueryQuery(object o)
        {
            WaitCallStateVO callstate = o as WaitCallStateVO;
            // This cast holds because the async entry stored a non-null
            // SalePurchaseorderReportConditionVO here before queuing.
            SalePurchaseorderReportConditionVO condition = (SalePurchaseorderReportConditionVO)callstate.RequestCondition;
            SalePurchaseorderReportQueryResponseVO response = QuoteSalePurchaseorderReportQueryQuery(condition);
            callstate.CallBack(response);
        }

        /// <summary>
        ///  查询托管申购记录的具体实现
        /// </summary> 
        /// <returns>托管申购记录服务端返回的信息</returns>
        private SalePurchaseorderReportQueryResponseVO QuoteSalePurchaseorderReportQueryQuery(SalePurchaseorderReportConditionVO condition)
        {
            // Checked again because both the synchronous and the pool-thread paths reach this
            // method.
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询托管发行申购记录报表数据出错,参数为空");
                return null;
            }

            // The user is looked up per call, so the session sent is whatever is current when this
            // runs.
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null || userInfo.UserLogoedInfo == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询托管发行申购记录报表数据出错,用户信息为空");
                return null;
            }

            SalePurchaseorderReportQueryRequestVO request = new SalePurchaseorderReportQueryRequestVO();
            request.UserID = userInfo.UserID;
            // Condition fields are copied without defaults or range checks. For example, Curpage 2
            // and PageNum 20 reach the server unchanged.
            request.StartDate = condition.StartDate;
            request.EndDate = condition.EndDate;
            request.Curpage = condition.Curpage;
            request.PageNum = condition.PageNum;
            request.SortDirect = condition.SortDirect;
            request.SortField = condition.SortField;
            request.SessionID = userInfo.UserLogoedInfo.SessionID;

            SalePurchaseorderReportQueryResponseVO response = null;
            try
            {
                response = (SalePurchaseorderReportQueryResponseVO)ReportMemoryData.GetInstance().ReportCommunicate.
                          GetRepsonseVOByRequestVO((RequestVO)request);
                // A null response or Result is logged but still returned as is, so callers may get
                // a response object whose Result is null.
                if (response == null || response.Result == null)
                {
                    ReportMemoryData.GetInstance().ReportLogger.Error("查询托管发行申购记录报表出错,返回结果为空");
                }
                else if (response.Result.RetCode < 0)
                {
                    // For RetCode -1, the Result is stored under the "Report" key, a log line is
                    // written, and the response is still returned. RetCode 0 skips both steps.
                    ReportMemoryData.GetInstance().SetRetMessage("Report", response.Result);
                    ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询托管发行申购记录报表失败，RetCode={0},Message={1}",
                        response.Result.RetCode, response.Result.RetMessage.ToString()));
                }

                return response;

            }
            catch (Exception ex)
            {
                // A failed send or a response of another type, which makes the cast throw, ends
                // here with null.
                ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询托管发行申购记录报表失败，Message={0}", ex.Message.ToString()));
                return null;
            }

        }

        #endregion
    }
}
