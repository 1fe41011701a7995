/*
 * Loads one page of a report from the report backend in a synchronous form, exposed as
 * QuoteHoldDetailReportQuerySycn, and an asynchronous form run through the thread pool. Both forms
 * reach the typed private query. That query takes the current user's ID and session ID from
 * CommonMemoryData, adds the condition's dates, paging and sorting, and sends the request through
 * ReportMemoryData.ReportCommunicate. The returned Result is checked, and errors are logged
 * instead of thrown, so callers receive null or a response with an error code.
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
    public class QuoteTradeDetailReportService
    {

        #region 查询报价成交明细报表

        /// <summary>
        /// 查询报价成交明细同步调用服务
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public QuotetradedetailReportQueryResponseVO QuoteHoldDetailReportQuerySycn(QuotetradedetailReportConditionVO condition)
        {
            // A null condition yields a logged error and null, without contacting the backend.
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询报价成交明细报表数据出错,参数为空");
                return null;
            }

            return QuoteTradeDetailReportQuery(condition);
        }

        /// <summary>
        /// 查询报价成交明细异步调用服务
        /// </summary>
        /// <param name="condition"></param>
        public void QuoteTradeDetailReportQueryAsync(QuotetradedetailReportConditionVO condition, WaitCallback callback)
        {
            if (condition == null || callback == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询报价成交明细报表数据出错,参数为空");
                return;
            }

            WaitCallStateVO state = new WaitCallStateVO();
            state.CallBack = callback;

            state.RequestCondition = condition;

            // Only the object overload fits WaitCallback, so the pool runs the worker below and
            // this method returns before the query completes.
            ThreadPool.QueueUserWorkItem(QuoteTradeDetailReportQuery, state);
        }

        private void QuoteTradeDetailReportQuery(object o)
        {
            WaitCallStateVO state = o as WaitCallStateVO;
            // The cast holds because the async method stored a QuotetradedetailReportConditionVO;
            // passing it typed selects the typed query, not this worker.
            QuotetradedetailReportConditionVO condition = (QuotetradedetailReportConditionVO)state.RequestCondition;

            QuotetradedetailReportQueryResponseVO rvo = QuoteTradeDetailReportQuery(condition);

            state.CallBack.Invoke(rvo);
        }

        /// <summary>
        /// 实际调用服务
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        private QuotetradedetailReportQueryResponseVO QuoteTradeDetailReportQuery(QuotetradedetailReportConditionVO condition)
        {
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询报价成交明细报表数据出错,参数为空");
                return null;
            }

            // The user must be logged in, because the session ID in the request comes from
            // UserLogoedInfo; otherwise the query logs an error and returns null.
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null || userInfo.UserLogoedInfo == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询报价成交明细报表数据出错,用户信息为空");
                return null;
            }

            //构建请求数据
            QuotetradedetailReportQueryRequestVO rqvo = new QuotetradedetailReportQueryRequestVO();

            rqvo.UserID = userInfo.UserID;
            rqvo.StartDate = condition.StartDate;
            rqvo.EndDate = condition.EndDate;

            rqvo.Curpage = condition.Curpage;
            rqvo.PageNum = condition.PageNum;
            rqvo.SortDirect = condition.SortDirect;
            rqvo.SortField = condition.SortField;
            rqvo.SessionID = userInfo.UserLogoedInfo.SessionID;//取SessionID

            //请求数据
            QuotetradedetailReportQueryResponseVO rvo = null;
            try
            {
                // If the communicator returns another response type, the cast throws
                // InvalidCastException and the catch returns null.
                rvo = (QuotetradedetailReportQueryResponseVO)ReportMemoryData.GetInstance().ReportCommunicate.GetRepsonseVOByRequestVO(rqvo);

                if (rvo == null || rvo.Result == null)
                {
                    ReportMemoryData.GetInstance().ReportLogger.Error("查询报价成交明细报表出错,返回结果为空");
                }
                else if (rvo.Result.RetCode < 0)
                {
                    // For a negative RetCode the Result is saved under "Report" and logged, but
                    // the response is still returned, so callers must check RetCode.
                    ReportMemoryData.GetInstance().SetRetMessage("Report", rvo.Result);
                    ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询报价成交明细报表失败，RetCode={0},Message={1}", rvo.Result.RetCode, rvo.Result.RetMessage.ToString()));
                }

                return rvo;
            }
            catch (Exception err)
            {
                // The exception's message alone is logged, and null is returned.
                ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询报价成交明细报表失败，Message={0}", err.Message.ToString()));
                return null;
            }
        }

        #endregion
    }
}
