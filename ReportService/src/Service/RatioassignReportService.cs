/*
 * Queries one page of a report from the report backend, with a sync entry point and a thread-pool
 * entry point that reports through a callback. Here the typed private query is named
 * QuoteDeliveryReportQuery and the pool worker QuoteRatioassignReportQuery, and both public paths
 * end in that typed query. It builds the request from the current user's ID and session ID plus
 * the condition's dates, paging and sorting. It then returns the communicator's response after
 * logging any missing result or negative RetCode. Exceptions are logged and become null.
 */
using System;
using ReportProtocol;
using System.Threading;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportProtocol.Zenvovel.VO;
using ReportProtocol.Zenvovel.VO.ReportRequestVO;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using SYSCommon;
using SYSCommon.VO.CommonVO;
using ReportService.VO;

namespace ReportService.Service
{
    public class RatioassignReportService
    {

        #region 查询发售比例中签及交收

        /// <summary>
        /// 查询发售比例中签及交收同步调用服务
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public RatioassignReportQueryResponseVO QuoteRatioassignReportQuerySycn(RatioassignReportConditionVO condition)
        {
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询发售比例配售记录报表数据出错,参数为空");
                return null;
            }

            // The sync path calls the typed private query directly on the caller's thread and
            // returns its result, which may be null.
            return QuoteDeliveryReportQuery(condition);
        }

        /// <summary>
        /// 查询发售比例中签及交收异步调用服务
        /// </summary>
        /// <param name="condition"></param>
        public void QuoteRatioassignReportQueryAsync(RatioassignReportConditionVO condition, WaitCallback callback)
        {
            // Returning early here means no work item is queued and the callback is never invoked
            // for a null condition or callback.
            if (condition == null || callback == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询发售比例配售记录报表数据出错,参数为空");
                return;
            }

            WaitCallStateVO state = new WaitCallStateVO();
            state.CallBack = callback;

            state.RequestCondition = condition;

            // The worker's object parameter matches WaitCallback, so it runs on a pool thread with
            // the state built above.
            ThreadPool.QueueUserWorkItem(QuoteRatioassignReportQuery, state);
        }

        private void QuoteRatioassignReportQuery(object o)
        {
            WaitCallStateVO state = o as WaitCallStateVO;
            RatioassignReportConditionVO condition = (RatioassignReportConditionVO)state.RequestCondition;

            // The typed private query runs here, and its result, null included, goes to the
            // callback on the pool thread.
            RatioassignReportQueryResponseVO rvo = QuoteDeliveryReportQuery(condition);

            state.CallBack.Invoke(rvo);
        }

        /// <summary>
        /// 实际调用服务
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        private RatioassignReportQueryResponseVO QuoteDeliveryReportQuery(RatioassignReportConditionVO condition)
        {
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询发售比例配售记录报表数据出错,参数为空");
                return null;
            }

            // A missing user or login info leaves no session ID to send, so the query logs an
            // error and returns null.
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null || userInfo.UserLogoedInfo == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询发售比例配售记录报表数据出错,用户信息为空");
                return null;
            }

            //构建请求数据
            RatioassignReportQueryRequestVO rqvo = new RatioassignReportQueryRequestVO();

            rqvo.UserID = userInfo.UserID;
            rqvo.StartDate = condition.StartDate;
            rqvo.EndDate = condition.EndDate;

            rqvo.Curpage = condition.Curpage;
            rqvo.PageNum = condition.PageNum;
            rqvo.SortDirect = condition.SortDirect;
            rqvo.SortField = condition.SortField;
            rqvo.SessionID = userInfo.UserLogoedInfo.SessionID;//取SessionID

            //请求数据
            RatioassignReportQueryResponseVO rvo = null;
            try
            {
                // The cast expects a RatioassignReportQueryResponseVO; another type throws
                // InvalidCastException, which is caught below.
                rvo = (RatioassignReportQueryResponseVO)ReportMemoryData.GetInstance().ReportCommunicate.GetRepsonseVOByRequestVO(rqvo);

                if (rvo == null || rvo.Result == null)
                {
                    ReportMemoryData.GetInstance().ReportLogger.Error("查询发售比例配售记录报表出错,返回结果为空");
                }
                else if (rvo.Result.RetCode < 0)
                {
                    // Storing the Result under the "Report" key keeps the server's message
                    // available after a negative RetCode, and the response is still returned.
                    ReportMemoryData.GetInstance().SetRetMessage("Report", rvo.Result);
                    ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询发售比例配售记录报表失败，RetCode={0},Message={1}", rvo.Result.RetCode, rvo.Result.RetMessage.ToString()));
                }

                return rvo;
            }
            catch (Exception err)
            {
                // Any exception within the try is logged by message and reported to the caller as
                // null.
                ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询发售比例配售记录报表失败，Message={0}", err.Message.ToString()));
                return null;
            }
        }

        #endregion
    }
}
