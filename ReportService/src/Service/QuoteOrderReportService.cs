/*
 * Obtains one page of a report from the report backend, either directly or on a thread-pool thread
 * with a callback. Both routes go through the typed private query. That query depends on the
 * current user held by CommonMemoryData and sends a request built from the condition's date,
 * paging and sort fields through ReportMemoryData's communicator. Errors never propagate as
 * exceptions: they are logged, and the caller sees null or a response carrying a negative RetCode.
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
    public class QuoteOrderReportService
    {

        #region 查询报价委托报表

        /// <summary>
        /// 查询报价委托同步调用服务
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public QuoteorderReportQueryResponseVO QuoteOrderReportQuerySycn(QuoteorderReportConditionVO condition)
        {
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询报价委托报表数据出错,参数为空");
                return null;
            }

            return QuoteOrderReportQuery(condition);
        }

        /// <summary>
        /// 查询报价委托异步调用服务
        /// </summary>
        /// <param name="condition"></param>
        public void QuoteOrderReportQueryAsync(QuoteorderReportConditionVO condition, WaitCallback callback)
        {
            // When the condition or the callback is null, the method logs and returns without
            // queuing, and the callback is never called.
            if (condition == null || callback == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询报价委托报表数据出错,参数为空");
                return;
            }

            // The state object bundles condition and callback because the thread-pool worker
            // receives only one object argument.
            WaitCallStateVO state = new WaitCallStateVO();
            state.CallBack = callback;

            state.RequestCondition = condition;

            ThreadPool.QueueUserWorkItem(QuoteOrderReportQuery, state);
        }

        private void QuoteOrderReportQuery(object o)
        {
            WaitCallStateVO state = o as WaitCallStateVO;
            QuoteorderReportConditionVO condition = (QuoteorderReportConditionVO)state.RequestCondition;

            QuoteorderReportQueryResponseVO rvo = QuoteOrderReportQuery(condition);

            // The callback runs on the pool thread, not on the caller's thread, and receives null
            // or the response exactly as the sync method would.
            state.CallBack.Invoke(rvo);
        }

        /// <summary>
        /// 实际调用服务
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        private QuoteorderReportQueryResponseVO QuoteOrderReportQuery(QuoteorderReportConditionVO condition)
        {
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询报价委托报表数据出错,参数为空");
                return null;
            }

            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null || userInfo.UserLogoedInfo == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询报价委托报表数据出错,用户信息为空");
                return null;
            }

            //构建请求数据
            QuoteorderReportQueryRequestVO rqvo = new QuoteorderReportQueryRequestVO();

            rqvo.UserID = userInfo.UserID;
            rqvo.StartDate = condition.StartDate;
            rqvo.EndDate = condition.EndDate;

            // Curpage, PageNum, SortDirect and SortField are forwarded as given; no range check or
            // default is applied here.
            rqvo.Curpage = condition.Curpage;
            rqvo.PageNum = condition.PageNum;
            rqvo.SortDirect = condition.SortDirect;
            rqvo.SortField = condition.SortField;
            rqvo.SessionID = userInfo.UserLogoedInfo.SessionID;//取SessionID

            //请求数据
            QuoteorderReportQueryResponseVO rvo = null;
            try
            {
                rvo = (QuoteorderReportQueryResponseVO)ReportMemoryData.GetInstance().ReportCommunicate.GetRepsonseVOByRequestVO(rqvo);

                // A null response or Result is logged, yet rvo is still returned, so a non-null
                // response with a null Result is possible.
                if (rvo == null || rvo.Result == null)
                {
                    ReportMemoryData.GetInstance().ReportLogger.Error("查询报价委托报表出错,返回结果为空");
                }
                else if (rvo.Result.RetCode < 0)
                {
                    // A negative RetCode such as -1 is stored for the "Report" key before logging,
                    // and the response is still returned.
                    ReportMemoryData.GetInstance().SetRetMessage("Report", rvo.Result);
                    ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询报价委托报表失败，RetCode={0},Message={1}", rvo.Result.RetCode, rvo.Result.RetMessage.ToString()));
                }

                return rvo;
            }
            catch (Exception err)
            {
                // Any exception in the try becomes a logged message and a null result.
                ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询报价委托报表失败，Message={0}", err.Message.ToString()));
                return null;
            }
        }

        #endregion
    }
}
