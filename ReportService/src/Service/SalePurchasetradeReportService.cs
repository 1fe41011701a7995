/*
 * Queries the allotment report for subscriptions made by the logged-in user. It can block and
 * return the response, or run on the thread pool and deliver it to a callback. The public async
 * method packs the condition and callback into a WaitCallStateVO. The object overload unpacks it
 * on a pool thread and calls the typed overload, which builds and sends the request. Date range,
 * paging and sort settings come from the condition. User ID and session come from
 * CommonMemoryData. Negative RetCodes are stored in ReportMemoryData and logged, but the response
 * is still returned.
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
    /// 托管申购中签记录报表服务类
    /// </summary>
    public class SalePurchasetradeReportService
    {
        #region 查询

        /// <summary>
        /// 查询托管申购中签记录报表数据
        /// </summary> 
        /// <returns>托管申购中签记录服务端返回的对象信息</returns>
        public SalePurchasetradeReportQueryResponseVO QuoteSalePurchasetradeReportQuerySycn(SalePurchasetradeReportConditionVO condition)
        {
            // A null condition ends the call with null before the user is looked up.
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询托管申购中签记录报表数据出错,参数为空");
                return null;
            }

            return QuoteSalePurchasetradeReportQuery(condition);
        }



        /// <summary>
        /// 查询托管申购中签记录报表数据(多线程方式异步)
        /// </summary>
        /// <returns>申购中签记录服务端返回的对象信息</returns>
        public void QuoteSalePurchasetradeReportQueryAsync(SalePurchasetradeReportConditionVO condition, WaitCallback callback)
        {
            // A missing callback is rejected along with a missing condition. In that case nothing
            // is queued and no callback ever fires.
            if (condition == null || callback == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询托管申购中签记录报表数据出错,参数为空");
                return;
            }

            WaitCallStateVO callstate = new WaitCallStateVO();
            callstate.CallBack = callback;
            // Stored so the worker can rebuild the typed call from the single object argument it
            // receives.
            callstate.RequestCondition = condition;
            // Resolves to the overload taking object, the only one matching WaitCallback, and
            // returns without waiting.
            System.Threading.ThreadPool.QueueUserWorkItem(this.QuoteSalePurchasetradeReportQuery, callstate);
        }

        /// <summary>
        /// 多线程查询托管申购中签记录报表请求处理
        /// </summary>
        /// <param name="o">回调函数参数</param>
        private void QuoteSalePurchasetradeReportQuery(object o)
        {
            WaitCallStateVO callstate = o as WaitCallStateVO;
            // Safe to cast because the async entry put a checked
            // SalePurchasetradeReportConditionVO here.
            SalePurchasetradeReportConditionVO condition = (SalePurchasetradeReportConditionVO)callstate.RequestCondition;
            SalePurchasetradeReportQueryResponseVO response = QuoteSalePurchasetradeReportQuery(condition);
            // The callback receives null, or the response exactly as returned below, including one
            // that carries a failure code.
            callstate.CallBack(response);
        }

        /// <summary>
        /// 查询托管申购中签记录的具体实现
        /// </summary> 
        /// <returns>托管申购中签记录服务端返回的信息</returns>
        private SalePurchasetradeReportQueryResponseVO QuoteSalePurchasetradeReportQuery(SalePurchasetradeReportConditionVO condition)
        {
            // Repeats the entry checks because this method is reached from both paths.
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询托管申购中签记录报表数据出错,参数为空");
                return null;
            }

            // Read at run time, so an async query uses the session current when the pool thread
            // executes.
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null || userInfo.UserLogoedInfo == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询托管申购中签记录报表数据出错,用户信息为空");
                return null;
            }

            SalePurchasetradeReportQueryRequestVO request = new SalePurchasetradeReportQueryRequestVO();
            request.UserID = userInfo.UserID;
            // Copied verbatim. This method neither validates nor fills in start and end dates,
            // page values or sort settings.
            request.StartDate = condition.StartDate;
            request.EndDate = condition.EndDate;
            request.Curpage = condition.Curpage;
            request.PageNum = condition.PageNum;
            request.SortDirect = condition.SortDirect;
            request.SortField = condition.SortField;
            request.SessionID = userInfo.UserLogoedInfo.SessionID;

            SalePurchasetradeReportQueryResponseVO response = null;
            try
            {
                response = (SalePurchasetradeReportQueryResponseVO)ReportMemoryData.GetInstance().ReportCommunicate.
                          GetRepsonseVOByRequestVO((RequestVO)request);
                // A missing Result is logged but not turned into null, so callers must check
                // response.Result.
                if (response == null || response.Result == null)
                {
                    ReportMemoryData.GetInstance().ReportLogger.Error("查询托管申购中签记录报表出错,返回结果为空");
                }
                else if (response.Result.RetCode < 0)
                {
                    // For example, RetCode -2 stores the Result under "Report", writes a log line
                    // and still returns the response. Any code of 0 or above skips this branch.
                    ReportMemoryData.GetInstance().SetRetMessage("Report", response.Result);
                    ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询托管申购中签记录报表失败，RetCode={0},Message={1}",
                        response.Result.RetCode, response.Result.RetMessage.ToString()));
                }

                return response;

            }
            catch (Exception ex)
            {
                // Catches exceptions from the send and from the cast to
                // SalePurchasetradeReportQueryResponseVO and returns null.
                ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询托管申购中签记录报表失败，Message={0}", ex.Message.ToString()));
                return null;
            }

        }

        #endregion
    }
}
