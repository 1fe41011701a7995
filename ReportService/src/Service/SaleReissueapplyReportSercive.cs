/*
 * Retrieves one page of the subscription record report for the current user, synchronously or on a
 * thread-pool thread whose result goes to a callback. The sync entry calls the typed
 * QuoteSaleReissueapplyReportQuery directly. The async entry queues the object overload, which
 * unpacks a WaitCallStateVO and calls the same typed method. That method sends a request built
 * from the condition and the logged-in session through ReportMemoryData.ReportCommunicate. Failing
 * codes are reported via SetRetMessage, and the response is still returned.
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
    public class SaleReissueapplyReportSercive
    {
        /// <summary>
        /// 发行申购记录报表数据
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public SaleReissueapplyReportQueryResponseVO QuoteSaleReissueapplyReportQuerySycn(SaleReissueapplyReportConditionVO condition)
        {
            // A null condition is logged and answered with null, the same value as for a missing
            // login or an exception.
            if (null == condition)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询发行申购记录报表数据出错,参数为空");
                return null;
            }
            // The caller's thread waits here until the communicator's call returns.
            return QuoteSaleReissueapplyReportQuery(condition);
        }

        /// <summary>
        /// 异步调用报表数据查询
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="callback"></param>
        public void QuoteSaleReissueapplyReportQueryAsync(SaleReissueapplyReportConditionVO condition, WaitCallback callback)
        {
            // With either argument null the method only logs, so the callback never runs.
            if (condition == null || callback == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询发行申购记录报表数据出错,参数为空");
                return;
            }

            // QueueUserWorkItem passes a single object, so the condition and callback are packed
            // together.
            WaitCallStateVO waitCallStateConditionVO = new WaitCallStateVO();
            waitCallStateConditionVO.CallBack = callback;
            waitCallStateConditionVO.RequestCondition = condition;

            // The delegate binds to the object-typed overload, the only one matching WaitCallback.
            // This method returns immediately, and the callback runs on a pool thread.
            ThreadPool.QueueUserWorkItem(new WaitCallback(QuoteSaleReissueapplyReportQuery), waitCallStateConditionVO);
        }

        /// <summary>
        /// 线程中调用发行申购记录报表查询
        /// </summary>
        /// <param name="o"></param>
        private void QuoteSaleReissueapplyReportQuery(object o)
        {
            // Only the async entry queues this worker, so the stored condition has the expected
            // type.
            WaitCallStateVO waitCallStateConditionVO = o as WaitCallStateVO;
            SaleReissueapplyReportConditionVO condition = (SaleReissueapplyReportConditionVO)(waitCallStateConditionVO.RequestCondition);
            SaleReissueapplyReportQueryResponseVO saleReissueapplyReportQueryResponseVO = QuoteSaleReissueapplyReportQuery(condition);
            // The callback receives the same result the sync entry would return, null included,
            // and must check it and its RetCode.
            waitCallStateConditionVO.CallBack(saleReissueapplyReportQueryResponseVO);
        }

        /// <summary>
        /// 查询发行申购记录报表数据
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        private SaleReissueapplyReportQueryResponseVO QuoteSaleReissueapplyReportQuery(SaleReissueapplyReportConditionVO condition)
        {
            // The condition is checked again because both entry points route through here.
            if (null == condition)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询发行申购记录报表数据出错,参数为空");
                return null;
            }
            // SessionID comes from UserLogoedInfo, so a user lacking it is treated as not logged
            // in.
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null || userInfo.UserLogoedInfo == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询发行申购记录报表数据出错,用户信息为空");
                return null;
            }

            // Paging, sort and date fields come unchanged from the condition. UserID and SessionID
            // come only from the current user.
            SaleReissueapplyReportQueryRequestVO requestVO = new SaleReissueapplyReportQueryRequestVO();
            requestVO.UserID = userInfo.UserID;
            requestVO.StartDate = condition.StartDate;
            requestVO.EndDate = condition.EndDate;
            requestVO.Curpage = condition.Curpage;
            requestVO.PageNum = condition.PageNum;
            requestVO.SortDirect = condition.SortDirect;
            requestVO.SortField = condition.SortField;
            requestVO.SessionID = userInfo.UserLogoedInfo.SessionID;

            SaleReissueapplyReportQueryResponseVO saleReissueapplyReportQueryResponseVO = null;
            try
            {
                // A response of another type makes the cast throw. Like a transport error, that
                // ends in the catch with null.
                saleReissueapplyReportQueryResponseVO = (SaleReissueapplyReportQueryResponseVO)ReportMemoryData.GetInstance().ReportCommunicate.GetRepsonseVOByRequestVO(requestVO);
                // An empty response or Result is logged but still returned, so the caller may
                // receive a response with a null Result.
                if (null == saleReissueapplyReportQueryResponseVO || null == saleReissueapplyReportQueryResponseVO.Result)
                {
                    ReportMemoryData.GetInstance().ReportLogger.Error("查询发行申购记录报表出错,返回结果为空");
                }
                else if (saleReissueapplyReportQueryResponseVO.Result.RetCode < 0)
                {
                    // For a negative RetCode such as -1, the Result goes to SetRetMessage under
                    // "Report" before logging. A RetCode of 0 is returned with no log entry.
                    ReportMemoryData.GetInstance().SetRetMessage("Report", saleReissueapplyReportQueryResponseVO.Result);
                   
                    ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询发行申购记录报表失败，RetCode={0},Message={1}", saleReissueapplyReportQueryResponseVO.Result.RetCode, saleReissueapplyReportQueryResponseVO.Result.RetMessage.ToString()));
                }
                return saleReissueapplyReportQueryResponseVO;
            }
            catch (Exception ex)
            {
                // Any exception is logged by its message, and null replaces the response.
                ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询发行申购记录报表失败，Message={0}", ex.Message.ToString()));
                return null;
            }
        }

    }
}
