/*
 * Fetches a page of the issuer funds report for the logged-in user, either blocking or through the
 * thread pool with a callback. The async entry bundles its condition and callback into a
 * WaitCallStateVO. The object-typed QuoteSaleIssuefundsinfoReportQuery worker unpacks it and calls
 * the typed overload, which the sync entry calls directly. That overload combines the condition's
 * date, paging and sort fields with the current user's ID and session, sends the request through
 * ReportMemoryData.ReportCommunicate, and logs an empty or failing result.
 */
using System;
using System.Threading;
using ReportProtocol.Zenvovel.VO.ReportRequestVO;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using ReportService.VO;
using SYSCommon.VO.CommonVO;
using SYSCommon;

namespace ReportService.Service
{
    public class SaleIssuefundsinfoReportService
    {
        /// <summary>
        /// 发行商资金状况报表数据
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public SaleIssuefundsinfoReportQueryResponseVO QuoteSaleIssuefundsinfoReportQuerySycn(SaleIssuefundsinfoReportConditionVO condition)
        {
            // A null condition is logged and null is returned, the same value callers see for a
            // missing login or an exception.
            if (null == condition)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询直供资金状况报表数据出错,参数为空");
                return null;
            }
            // This runs on the caller's thread and blocks until the communicator's call returns.
            return QuoteSaleIssuefundsinfoReportQuery(condition);
        }

        /// <summary>
        /// 异步调用报表数据查询
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="callback"></param>
        public void QuoteSaleIssuefundsinfoReportQueryAsync(SaleIssuefundsinfoReportConditionVO condition, WaitCallback callback)
        {
            // Missing arguments are only logged. No work is queued and the callback is not
            // invoked.
            if (condition == null || callback == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询直供资金状况报表数据出错,参数为空");
                return;
            }

            // The holder carries the condition and callback as the single state object the pool
            // passes on.
            WaitCallStateVO waitCallStateConditionVO = new WaitCallStateVO();
            waitCallStateConditionVO.CallBack = callback;
            waitCallStateConditionVO.RequestCondition = condition;

            // Only the object overload of QuoteSaleIssuefundsinfoReportQuery matches WaitCallback,
            // so that is the one queued. The callback runs later on a pool thread, not the
            // caller's.
            ThreadPool.QueueUserWorkItem(new WaitCallback(QuoteSaleIssuefundsinfoReportQuery), waitCallStateConditionVO);
        }

        /// <summary>
        /// 线程中调用发行商资金状况报表查询
        /// </summary>
        /// <param name="o"></param>
        private void QuoteSaleIssuefundsinfoReportQuery(object o)
        {
            // This worker is queued only by the async entry, so the cast to
            // SaleIssuefundsinfoReportConditionVO matches what was stored.
            WaitCallStateVO waitCallStateConditionVO = o as WaitCallStateVO;
            SaleIssuefundsinfoReportConditionVO condition = (SaleIssuefundsinfoReportConditionVO)(waitCallStateConditionVO.RequestCondition);
            SaleIssuefundsinfoReportQueryResponseVO saleIssuefundsinfoReportQueryResponseVO = QuoteSaleIssuefundsinfoReportQuery(condition);
            // The callback receives the result unchanged, null included, and must check it
            // together with its RetCode.
            waitCallStateConditionVO.CallBack(saleIssuefundsinfoReportQueryResponseVO);
        }

        /// <summary>
        /// 查询发行商资金状况报表数据
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        private SaleIssuefundsinfoReportQueryResponseVO QuoteSaleIssuefundsinfoReportQuery(SaleIssuefundsinfoReportConditionVO condition)
        {
            // Checked again because both entry points share this overload.
            if (null == condition)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询直供资金状况报表数据出错,参数为空");
                return null;
            }
            // The session ID comes from UserLogoedInfo, so the user and its login info must both
            // exist.
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null || userInfo.UserLogoedInfo == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询直供资金状况报表数据出错,用户信息为空");
                return null;
            }

            // The date range, Curpage, PageNum and sort settings are copied from the condition.
            // UserID and SessionID come from the current user.
            SaleIssuefundsinfoReportQueryRequestVO requestVO = new SaleIssuefundsinfoReportQueryRequestVO();
            requestVO.UserID = userInfo.UserID;
            requestVO.StartDate = condition.StartDate;
            requestVO.EndDate = condition.EndDate;
            requestVO.Curpage = condition.Curpage;
            requestVO.PageNum = condition.PageNum;
            requestVO.SortDirect = condition.SortDirect;
            requestVO.SortField = condition.SortField;
            requestVO.SessionID = userInfo.UserLogoedInfo.SessionID;

            SaleIssuefundsinfoReportQueryResponseVO saleIssuefundsinfoReportQueryResponseVO = null;
            try
            {
                // If the communicator returns another response type, the cast throws and the catch
                // yields null.
                saleIssuefundsinfoReportQueryResponseVO = (SaleIssuefundsinfoReportQueryResponseVO)ReportMemoryData.GetInstance().ReportCommunicate.GetRepsonseVOByRequestVO(requestVO);
                // A null response or Result is only logged. The same value is returned below, so a
                // caller may get a response whose Result is null.
                if (null == saleIssuefundsinfoReportQueryResponseVO || null == saleIssuefundsinfoReportQueryResponseVO.Result)
                {
                    ReportMemoryData.GetInstance().ReportLogger.Error("查询直供资金状况报表出错,返回结果为空");
                }
                else if (saleIssuefundsinfoReportQueryResponseVO.Result.RetCode < 0)
                {
                    // A negative RetCode, e.g. -3, is passed with its Result to SetRetMessage
                    // under "Report" and then logged. Zero or above returns without logging.
                    ReportMemoryData.GetInstance().SetRetMessage("Report", saleIssuefundsinfoReportQueryResponseVO.Result);
                   
                    ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询直供资金状况报表失败，RetCode={0},Message={1}", saleIssuefundsinfoReportQueryResponseVO.Result.RetCode, saleIssuefundsinfoReportQueryResponseVO.Result.RetMessage.ToString()));
                }
                return saleIssuefundsinfoReportQueryResponseVO;
            }
            catch (Exception ex)
            {
                // Any exception is reduced to a logged message and a null return.
                ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询直供资金状况报表失败，Message={0}", ex.Message.ToString()));
                return null;
            }
        }

    }
}
