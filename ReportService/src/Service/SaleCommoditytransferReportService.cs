/*
 * Queries one page of the commodity transfer report for the current user, either blocking on the
 * caller's thread or via the thread pool with a callback. QuoteSaleDeliveryReportQuerySycn and
 * QuoteSaleCommoditytransferQueryAsync both lead into QuoteSaleCommoditytransferReportQuery. The
 * sync method calls the typed overload directly. The async method goes through the object
 * overload, which unpacks a WaitCallStateVO. The typed overload builds a request from the
 * condition and the logged-in user's session, sends it through ReportMemoryData.ReportCommunicate
 * and logs an empty or failing response.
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
    public class SaleCommoditytransferReportService
    {
        /// <summary>
        /// 直供商品过户报表数据
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public SaleCommoditytransferReportQueryResponseVO QuoteSaleDeliveryReportQuerySycn(SaleCommoditytransferReportConditionVO condition)
        {
            // A null condition is logged and null is returned, the same value as for a missing
            // login or an exception.
            if (null == condition)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询直供商品过户数据出错,参数为空");
                return null;
            }
            // This runs synchronously and waits for the communicator's call.
            return QuoteSaleCommoditytransferReportQuery(condition);
        }

        /// <summary>
        /// 异步调用报表数据查询
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="callback"></param>
        public void QuoteSaleCommoditytransferQueryAsync(SaleCommoditytransferReportConditionVO condition, WaitCallback callback)
        {
            // Invalid arguments are only logged. Nothing is queued and the callback is never
            // invoked.
            if (condition == null || callback == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询直供商品过户数据出错,参数为空");
                return;
            }

            // The condition and callback are bundled because the pool passes one state object to
            // the worker.
            WaitCallStateVO waitCallStateConditionVO = new WaitCallStateVO();
            waitCallStateConditionVO.CallBack = callback;
            waitCallStateConditionVO.RequestCondition = condition;

            // WaitCallback takes an object parameter, so this binds to the object overload of
            // QuoteSaleCommoditytransferReportQuery, not the typed one. The method returns before
            // the query runs, and the callback fires on a pool thread.
            ThreadPool.QueueUserWorkItem(new WaitCallback(QuoteSaleCommoditytransferReportQuery), waitCallStateConditionVO);
        }

        /// <summary>
        /// 线程中调用直供商品过户报表查询
        /// </summary>
        /// <param name="o"></param>
        private void QuoteSaleCommoditytransferReportQuery(object o)
        {
            // This worker is queued only by QuoteSaleCommoditytransferQueryAsync, so the state and
            // its condition have the types stored there.
            WaitCallStateVO waitCallStateConditionVO = o as WaitCallStateVO;
            SaleCommoditytransferReportConditionVO condition = (SaleCommoditytransferReportConditionVO)(waitCallStateConditionVO.RequestCondition);
            SaleCommoditytransferReportQueryResponseVO saleCommoditytransferReportQueryResponseVO = QuoteSaleCommoditytransferReportQuery(condition);
            // The callback receives the same value the sync path returns, null included, and must
            // check it and its RetCode.
            waitCallStateConditionVO.CallBack(saleCommoditytransferReportQueryResponseVO);
        }

        /// <summary>
        /// 查询直供商品过户报表数据
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        private SaleCommoditytransferReportQueryResponseVO QuoteSaleCommoditytransferReportQuery(SaleCommoditytransferReportConditionVO condition)
        {
            // The condition is checked again because this overload serves both entry points.
            if (null == condition)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询直供商品过户数据出错,参数为空");
                return null;
            }
            // SessionID is read from UserLogoedInfo, so a user without login info is rejected
            // along with a missing user.
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null || userInfo.UserLogoedInfo == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询直供商品过户数据出错,用户信息为空");
                return null;
            }

            // Start and end dates, Curpage, PageNum and sort settings pass through from the
            // condition. UserID and SessionID come from the current user.
            SaleCommoditytransferReportQueryRequestVO requestVO = new SaleCommoditytransferReportQueryRequestVO();
            requestVO.UserID = userInfo.UserID;
            requestVO.StartDate = condition.StartDate;
            requestVO.EndDate = condition.EndDate;
            requestVO.Curpage = condition.Curpage;
            requestVO.PageNum = condition.PageNum;
            requestVO.SortDirect = condition.SortDirect;
            requestVO.SortField = condition.SortField;
            requestVO.SessionID = userInfo.UserLogoedInfo.SessionID;

            SaleCommoditytransferReportQueryResponseVO saleCommoditytransferReportQueryResponseVO = null;
            try
            {
                // An unexpected response type makes this cast throw, which the catch converts to
                // null.
                saleCommoditytransferReportQueryResponseVO = (SaleCommoditytransferReportQueryResponseVO)ReportMemoryData.GetInstance().ReportCommunicate.GetRepsonseVOByRequestVO(requestVO);
                // An empty response or Result is logged but not replaced, so the caller may get
                // null or a response with a null Result.
                if (null == saleCommoditytransferReportQueryResponseVO || null == saleCommoditytransferReportQueryResponseVO.Result)
                {
                    ReportMemoryData.GetInstance().ReportLogger.Error("查询直供商品过户出错,返回结果为空");
                }
                else if (saleCommoditytransferReportQueryResponseVO.Result.RetCode < 0)
                {
                    // A negative RetCode, e.g. -1, goes to SetRetMessage under "Report" and is
                    // logged. A RetCode of 0 returns the response without any log entry.
                    ReportMemoryData.GetInstance().SetRetMessage("Report", saleCommoditytransferReportQueryResponseVO.Result);
                   
                    ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询直供商品过户失败，RetCode={0},Message={1}", saleCommoditytransferReportQueryResponseVO.Result.RetCode, saleCommoditytransferReportQueryResponseVO.Result.RetMessage.ToString()));
                }
                return saleCommoditytransferReportQueryResponseVO;
            }
            catch (Exception ex)
            {
                // On any exception only the message is logged, and null is returned.
                ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询直供商品过户失败，Message={0}", ex.Message.ToString()));
                return null;
            }
        }

    }
}
