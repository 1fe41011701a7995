/*
 * Fetches one page of a report from the report backend, either on the caller's thread or on a
 * thread-pool thread that hands the result to a callback. Both public entry points end in the
 * typed private query. That query reads the logged-in user from CommonMemoryData and copies the
 * condition's date range, paging and sorting into a request with the user and session IDs. It
 * sends the request through ReportMemoryData's communicator. Problems are logged and reported to
 * the caller as null or as a response with an error code, not thrown.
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
    public class PurchasetradeReportService
    {

        #region 查询托管申购中签记录报表

        /// <summary>
        /// 查询托管申购中签记录同步调用服务
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public PurchasetradeReportQueryResponseVO QuotePurchasetradeReportQuerySycn(PurchasetradeReportConditionVO condition)
        {
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询托管申购中签记录报表数据出错,参数为空");
                return null;
            }

            return QuotePurchasetradeReportQuery(condition);
        }

        /// <summary>
        /// 查询托管申购中签记录异步调用服务
        /// </summary>
        /// <param name="condition"></param>
        public void QuotePurchasetradeReportQueryAsync(PurchasetradeReportConditionVO condition, WaitCallback callback)
        {
            // If either argument is null, nothing is queued and the callback is never invoked, so
            // a caller waiting on it gets no answer.
            if (condition == null || callback == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询托管申购中签记录报表数据出错,参数为空");
                return;
            }

            WaitCallStateVO state = new WaitCallStateVO();
            state.CallBack = callback;

            state.RequestCondition = condition;

            // QueueUserWorkItem needs a WaitCallback, so the method group binds to the object
            // overload, which runs on a pool thread while this method returns at once.
            ThreadPool.QueueUserWorkItem(QuotePurchasetradeReportQuery, state);
        }

        private void QuotePurchasetradeReportQuery(object o)
        {
            WaitCallStateVO state = o as WaitCallStateVO;
            // The typed argument here selects the typed overload below, not this worker again, so
            // there is no recursion.
            PurchasetradeReportConditionVO condition = (PurchasetradeReportConditionVO)state.RequestCondition;

            PurchasetradeReportQueryResponseVO rvo = QuotePurchasetradeReportQuery(condition);

            state.CallBack.Invoke(rvo);
        }

        /// <summary>
        /// 实际调用服务
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        private PurchasetradeReportQueryResponseVO QuotePurchasetradeReportQuery(PurchasetradeReportConditionVO condition)
        {
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询托管申购中签记录报表数据出错,参数为空");
                return null;
            }

            // The session ID is read from UserLogoedInfo, so a user who is not logged in ends the
            // query with a logged error and null.
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null || userInfo.UserLogoedInfo == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询托管申购中签记录报表数据出错,用户信息为空");
                return null;
            }

            //构建请求数据
            PurchasetradeReportQueryRequestVO rqvo = new PurchasetradeReportQueryRequestVO();

            rqvo.UserID = userInfo.UserID;
            rqvo.StartDate = condition.StartDate;
            rqvo.EndDate = condition.EndDate;

            rqvo.Curpage = condition.Curpage;
            rqvo.PageNum = condition.PageNum;
            rqvo.SortDirect = condition.SortDirect;
            rqvo.SortField = condition.SortField;
            rqvo.SessionID = userInfo.UserLogoedInfo.SessionID;//取SessionID

            //请求数据
            PurchasetradeReportQueryResponseVO rvo = null;
            try
            {
                rvo = (PurchasetradeReportQueryResponseVO)ReportMemoryData.GetInstance().ReportCommunicate.GetRepsonseVOByRequestVO(rqvo);

                // A missing response or Result is only logged: rvo is still returned, so the
                // caller may get a non-null response whose Result is null.
                if (rvo == null || rvo.Result == null)
                {
                    ReportMemoryData.GetInstance().ReportLogger.Error("查询托管申购中签记录报表出错,返回结果为空");
                }
                else if (rvo.Result.RetCode < 0)
                {
                    // A negative RetCode such as -1 is stored under the "Report" key and logged,
                    // and the response is still returned; zero or positive passes silently.
                    ReportMemoryData.GetInstance().SetRetMessage("Report", rvo.Result);
                    ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询托管申购中签记录报表失败，RetCode={0},Message={1}", rvo.Result.RetCode, rvo.Result.RetMessage.ToString()));
                }

                return rvo;
            }
            catch (Exception err)
            {
                // Any exception inside the try ends here and becomes a logged null.
                ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询托管申购中签记录报表失败，Message={0}", err.Message.ToString()));
                return null;
            }
        }

        #endregion
    }
}
