/*
 * Retrieves one page of a report from the report backend for the logged-in user, in a sync or a
 * thread-pool form. The sync method and the async worker both call the typed private query, which
 * turns the condition into a request carrying user ID, session ID, date range, page and sort
 * settings. The communicator's answer is checked, logged on failure and returned. A server-side
 * error code is also saved through SetRetMessage, and exceptions are caught and reported as null.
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
    public class QuoteHoldDetailReportService
    {

        #region 查询报价持仓明细报表

        /// <summary>
        /// 查询报价持仓明细同步调用服务
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public QuoteholddetailReportQueryResponseVO QuoteHoldDetailReportQuerySycn(QuoteholddetailReportConditionVO condition)
        {
            // This check repeats the one in the private query, so a null condition is logged with
            // the same message either way and returns null.
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询报价持仓明细报表数据出错,参数为空");
                return null;
            }

            return QuoteHoldDetailReportQuery(condition);
        }

        /// <summary>
        /// 查询报价持仓明细异步调用服务
        /// </summary>
        /// <param name="condition"></param>
        public void QuoteHoldDetailReportQueryAsync(QuoteholddetailReportConditionVO condition, WaitCallback callback)
        {
            if (condition == null || callback == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询报价持仓明细报表数据出错,参数为空");
                return;
            }

            WaitCallStateVO state = new WaitCallStateVO();
            state.CallBack = callback;

            state.RequestCondition = condition;

            // The method group matches WaitCallback only through the object overload, so the pool
            // thread runs the worker below and this call returns immediately.
            ThreadPool.QueueUserWorkItem(QuoteHoldDetailReportQuery, state);
        }

        private void QuoteHoldDetailReportQuery(object o)
        {
            WaitCallStateVO state = o as WaitCallStateVO;
            // Passing the typed condition makes overload resolution pick the typed query, not this
            // object overload.
            QuoteholddetailReportConditionVO condition = (QuoteholddetailReportConditionVO)state.RequestCondition;

            QuoteholddetailReportQueryResponseVO rvo = QuoteHoldDetailReportQuery(condition);

            state.CallBack.Invoke(rvo);
        }

        /// <summary>
        /// 实际调用服务
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        private QuoteholddetailReportQueryResponseVO QuoteHoldDetailReportQuery(QuoteholddetailReportConditionVO condition)
        {
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询报价持仓明细报表数据出错,参数为空");
                return null;
            }

            // Without a current user or login info the session ID cannot be read, so the query
            // stops with a logged error and null.
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null || userInfo.UserLogoedInfo == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询报价持仓明细报表数据出错,用户信息为空");
                return null;
            }

            //构建请求数据
            QuoteholddetailReportQueryRequestVO rqvo = new QuoteholddetailReportQueryRequestVO();

            rqvo.UserID = userInfo.UserID;
            rqvo.StartDate = condition.StartDate;
            rqvo.EndDate = condition.EndDate;

            rqvo.Curpage = condition.Curpage;
            rqvo.PageNum = condition.PageNum;
            rqvo.SortDirect = condition.SortDirect;
            rqvo.SortField = condition.SortField;
            rqvo.SessionID = userInfo.UserLogoedInfo.SessionID;//取SessionID

            //请求数据
            QuoteholddetailReportQueryResponseVO rvo = null;
            try
            {
                // A response of a different type throws InvalidCastException, and the catch below
                // turns it into a logged null.
                rvo = (QuoteholddetailReportQueryResponseVO)ReportMemoryData.GetInstance().ReportCommunicate.GetRepsonseVOByRequestVO(rqvo);

                if (rvo == null || rvo.Result == null)
                {
                    ReportMemoryData.GetInstance().ReportLogger.Error("查询报价持仓明细报表出错,返回结果为空");
                }
                else if (rvo.Result.RetCode < 0)
                {
                    // A negative RetCode is saved under the "Report" key and logged; the response
                    // is still returned, and a non-negative code passes without logging.
                    ReportMemoryData.GetInstance().SetRetMessage("Report", rvo.Result);
                    ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询报价持仓明细报表失败，RetCode={0},Message={1}", rvo.Result.RetCode, rvo.Result.RetMessage.ToString()));
                }

                return rvo;
            }
            catch (Exception err)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询报价持仓明细报表失败，Message={0}", err.Message.ToString()));
                return null;
            }
        }

        #endregion
    }
}
