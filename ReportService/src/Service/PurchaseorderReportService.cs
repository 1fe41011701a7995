/*
 * Queries the Purchaseorder report for a date range, page and sort order, either synchronously or
 * on the thread pool with a callback. The public entry points validate their arguments and defer
 * to the typed private QuotePurchaseorderReportQueryQuery. That method builds the request from the
 * condition and the current user's ID and session, sends it via ReportMemoryData, and logs
 * failures. The object overload of that name receives the WaitCallStateVO from the pool and
 * forwards the result to the callback.
 */
using System;
using System.Threading;

using ReportService.VO;

using ReportProtocol.Zenvovel.VO.ReportRequestVO;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using SYSCommon;

namespace ReportService.Service
{
    public class PurchaseorderReportService
    {
        /// <summary>
        /// 同步查询托管发行申购记录报表数据
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public PurchaseorderReportQueryResponseVO QuotePurchaseorderReportQueryQuerySycn(PurchaseorderReportConditionVO condition)
        {
            // A null condition yields null here; exceptions from the backend call are already
            // turned into null inside the typed query.
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询托管发行申购记录报表数据出错,参数为空");
                return null;
            }
            return QuotePurchaseorderReportQueryQuery(condition);
        }

        /// <summary>
        ///4.1.1	查询托管发行申购记录报表数据
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="callback"></param>
        public void QuotePurchaseorderReportQueryQueryAsync(PurchaseorderReportConditionVO condition,
            WaitCallback callback)
        {
            // Without a condition or a callback, the work item is not queued and the caller is not
            // called back.
            if (condition == null || callback == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询托管发行申购记录报表数据出错,参数为空");
                return;
            }
            SYSCommon.VO.CommonVO.WaitCallStateVO state = new SYSCommon.VO.CommonVO.WaitCallStateVO();
            state.CallBack = callback;
            state.RequestCondition = condition;
            // This delegate can only bind to the overload taking object, since that is the
            // WaitCallback signature.
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.QuotePurchaseorderReportQueryQuery),
                state);
        }
        /// <summary>
        ///4.1.1	查询托管发行申购记录报表数据
        /// </summary>
        /// <param name="o"></param>

        private void QuotePurchaseorderReportQueryQuery(object o)
        {
            SYSCommon.VO.CommonVO.WaitCallStateVO state = o as SYSCommon.VO.CommonVO.WaitCallStateVO;
            // The cast matches the condition type stored in the state by
            // QuotePurchaseorderReportQueryQueryAsync.
            PurchaseorderReportConditionVO condition = (PurchaseorderReportConditionVO)state.RequestCondition;
            PurchaseorderReportQueryResponseVO result = QuotePurchaseorderReportQueryQuery(condition);
            // Runs on the pool thread; the callback gets null whenever the typed query returned
            // null.
            state.CallBack(result);
        }

        /// <summary>
        /// 4.1.1	查询托管发行申购记录报表数据
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        private PurchaseorderReportQueryResponseVO QuotePurchaseorderReportQueryQuery(PurchaseorderReportConditionVO condition)
        {
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询托管发行申购记录报表数据出错,参数为空");
                return null;
            }

            SYSCommon.VO.CommonVO.UserInfoVO userInfo = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();
            // Both the user and the login record are checked, because the session ID is read from
            // UserLogoedInfo.
            if (userInfo == null || userInfo.UserLogoedInfo == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询托管发行申购记录报表数据出错,用户信息为空");
                return null;
            }

            PurchaseorderReportQueryRequestVO requestVO = new PurchaseorderReportQueryRequestVO();
            requestVO.UserID = userInfo.UserID;
            requestVO.StartDate = condition.StartDate;
            requestVO.EndDate = condition.EndDate;
            requestVO.Curpage = condition.Curpage;
            requestVO.PageNum = condition.PageNum;
            requestVO.SortDirect = condition.SortDirect;
            // Paging and sort fields go out unchanged, so any range checks are left to the
            // backend.
            requestVO.SortField = condition.SortField;
            requestVO.SessionID = userInfo.UserLogoedInfo.SessionID;

            PurchaseorderReportQueryResponseVO response = null;
            try
            {
                // A reply whose runtime type differs makes this cast throw, which the catch turns
                // into null.
                response = (PurchaseorderReportQueryResponseVO)
                    ReportMemoryData.GetInstance().ReportCommunicate.GetRepsonseVOByRequestVO(requestVO);
                // A null reply or Result is logged, yet the value is still returned, so callers
                // must test both.
                if (response == null || response.Result == null)
                {
                    ReportMemoryData.GetInstance().ReportLogger.Error("查询托管发行申购记录报表出错,返回结果为空");
                }
                else if (response.Result.RetCode < 0)
                {
                    // A negative RetCode, for example -2, stores the Result under "Report" and
                    // logs the code and message. Zero or above counts as success.
                    ReportMemoryData.GetInstance().SetRetMessage("Report", response.Result);
                    ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询托管发行申购记录报表失败，RetCode={0},Message={1}",
                        response.Result.RetCode, response.Result.RetMessage.ToString()));
                }
                return response;
            }
            catch (Exception ex)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询托管发行申购记录报表失败，Message={0}",
                    ex.Message.ToString()));

                // Any exception is logged and surfaces as null, the same as bad input.
                return null;
            }
        }
    }

}
