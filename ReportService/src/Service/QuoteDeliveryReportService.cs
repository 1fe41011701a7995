/*
 * Queries one page of a report from the report backend, synchronously or through the thread pool
 * with a callback. The public methods validate their arguments and delegate to the typed private
 * query. That query builds a request from the condition plus the current user's ID and session ID
 * and sends it through ReportMemoryData.ReportCommunicate. Errors are written to the report
 * logger, and the caller sees them as null or as an error code in the response.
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
    public class QuoteDeliveryReportService
    {

        #region 查询报价交收报表

        /// <summary>
        /// 查询报价交收同步调用服务
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public QuotedeliveryReportQueryResponseVO QuoteDeliveryReportQuerySycn(QuotedeliveryReportConditionVO condition)
        {
            // A null condition is logged and answered with null without touching the backend, so
            // sync callers must check for null.
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询报价交收报表数据出错,参数为空");
                return null;
            }

            return QuoteDeliveryReportQuery(condition);
        }

        /// <summary>
        /// 查询报价交收异步调用服务
        /// </summary>
        /// <param name="condition"></param>
        public void QuoteDeliveryReportQueryAsync(QuotedeliveryReportConditionVO condition, WaitCallback callback)
        {
            if (condition == null || callback == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询报价交收报表数据出错,参数为空");
                return;
            }

            // QueueUserWorkItem passes one object to its worker, so the condition and the callback
            // are bundled into a single state object.
            WaitCallStateVO state = new WaitCallStateVO();
            state.CallBack = callback;

            state.RequestCondition = condition;

            ThreadPool.QueueUserWorkItem(QuoteDeliveryReportQuery, state);
        }

        private void QuoteDeliveryReportQuery(object o)
        {
            WaitCallStateVO state = o as WaitCallStateVO;
            QuotedeliveryReportConditionVO condition = (QuotedeliveryReportConditionVO)state.RequestCondition;

            QuotedeliveryReportQueryResponseVO rvo = QuoteDeliveryReportQuery(condition);

            // The callback runs on the pool thread and receives exactly what the sync path would
            // return, null included; exceptions it throws are not caught here.
            state.CallBack.Invoke(rvo);
        }

        /// <summary>
        /// 实际调用服务
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        private QuotedeliveryReportQueryResponseVO QuoteDeliveryReportQuery(QuotedeliveryReportConditionVO condition)
        {
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询报价交收报表数据出错,参数为空");
                return null;
            }

            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null || userInfo.UserLogoedInfo == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询报价交收报表数据出错,用户信息为空");
                return null;
            }

            //构建请求数据
            QuotedeliveryReportQueryRequestVO rqvo = new QuotedeliveryReportQueryRequestVO();

            rqvo.UserID = userInfo.UserID;
            rqvo.StartDate = condition.StartDate;
            rqvo.EndDate = condition.EndDate;

            // Paging and sort values are copied unchanged; no range check or default is applied
            // here.
            rqvo.Curpage = condition.Curpage;
            rqvo.PageNum = condition.PageNum;
            rqvo.SortDirect = condition.SortDirect;
            rqvo.SortField = condition.SortField;
            rqvo.SessionID = userInfo.UserLogoedInfo.SessionID;//取SessionID

            //请求数据
            QuotedeliveryReportQueryResponseVO rvo = null;
            try
            {
                // The communicator result is cast to the expected response type; any other type
                // throws InvalidCastException, which the catch below turns into null.
                rvo = (QuotedeliveryReportQueryResponseVO)ReportMemoryData.GetInstance().ReportCommunicate.GetRepsonseVOByRequestVO(rqvo);

                if (rvo == null || rvo.Result == null)
                {
                    ReportMemoryData.GetInstance().ReportLogger.Error("查询报价交收报表出错,返回结果为空");
                }
                else if (rvo.Result.RetCode < 0)
                {
                    // Storing the result through SetRetMessage before logging keeps the server's
                    // error available under the "Report" key after this call returns.
                    ReportMemoryData.GetInstance().SetRetMessage("Report", rvo.Result);
                    ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询报价交收报表失败，RetCode={0},Message={1}", rvo.Result.RetCode, rvo.Result.RetMessage.ToString()));
                }

                return rvo;
            }
            catch (Exception err)
            {
                // Only the exception message is logged; the stack trace is dropped and the caller
                // receives null.
                ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询报价交收报表失败，Message={0}", err.Message.ToString()));
                return null;
            }
        }

        #endregion
    }
}
