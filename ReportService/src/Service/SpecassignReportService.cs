/*
 * Obtains one page of a report from the remote service for the logged-in user, through a blocking
 * method or a thread-pool method that reports to a WaitCallback. Both converge on the typed
 * private query. That method reads the current user from CommonMemoryData, puts the user and
 * session IDs together with the condition's dates, paging and sorting into a new request VO, and
 * sends it via ReportMemoryData's communicate object. Failures are logged and come back as null.
 */
using System;
using ReportService.VO;
using System.Threading;
using SYSCommon.VO.CommonVO;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using SYSCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportProtocol.Zenvovel.VO.ReportRequestVO;

namespace ReportService.Service
{
    /// <summary>
    /// 发行定向配售报表
    /// </summary>
    public class SpecassignReportService
    {
        /// <summary>
        /// 查询发行定向配售记录报表（同步）
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>发行定向配售记录报表</returns>
        public SpecassignReportQueryResponseVO QuoteSpecassignReportQuerySycn(SpecassignReportConditionVO condition)
        {
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询发售定向配售记录报表数据出错,参数为空");
                return null;
            }
            // The calling thread blocks until the reply. Check the result for null and for a
            // negative Result.RetCode.
            SpecassignReportQueryResponseVO responseVO = QuoteSpecassignReportQuery(condition);
            return responseVO;
        }

        /// <summary>
        /// 查询发行定向配售记录报表（异步）
        /// </summary>
        /// <param name="condition",callback>查询条件</param>        
        public void QuoteSpecassignReportQueryAsync(SpecassignReportConditionVO condition, WaitCallback callback)
        {
            // If either argument is null the method logs and returns, and the callback is not
            // called.
            if (condition == null || callback == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询发售定向配售记录报表数据出错,参数为空");
                return;
            }
            WaitCallStateVO waitCallStateVO = new WaitCallStateVO();
            waitCallStateVO.CallBack = callback;
            waitCallStateVO.RequestCondition = condition;
            // WaitCallback's single object parameter selects the object overload below, not the
            // typed query of the same name.
            ThreadPool.QueueUserWorkItem(new WaitCallback(QuoteSpecassignReportQuery), waitCallStateVO);
        }

        /// <summary>
        /// 查询发行定向配售记录报表
        /// </summary>
        private void QuoteSpecassignReportQuery(object o)
        {
            WaitCallStateVO waitCallState = o as WaitCallStateVO;

            SpecassignReportConditionVO condition = (SpecassignReportConditionVO)waitCallState.RequestCondition;

            // The typed overload fetches the current user, so the lookup reflects the login state
            // when the pool thread runs.
            SpecassignReportQueryResponseVO responseVO = QuoteSpecassignReportQuery(condition);

            // Called on the pool thread with the response or null.
            waitCallState.CallBack.Invoke(responseVO);
        }

        /// <summary>
        /// 查询发行定向配售记录报表
        /// </summary>
        /// <param name="condition">查询条件</param> 
        /// <returns>发行定向配售记录报表</returns>        
        private SpecassignReportQueryResponseVO QuoteSpecassignReportQuery(SpecassignReportConditionVO condition)
        {
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询发售定向配售记录报表数据出错,参数为空");
                return null;
            }

            UserInfoVO userVO = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userVO == null || userVO.UserLogoedInfo == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询发售定向配售记录报表数据出错,用户信息为空");
                return null;
            }

            // Only fields copied into this new request reach the server. Dates, page and sort
            // values are passed on unvalidated.
            SpecassignReportQueryRequestVO quoteReportQueryRequestVO = new SpecassignReportQueryRequestVO();
            quoteReportQueryRequestVO.UserID = userVO.UserID;
            quoteReportQueryRequestVO.StartDate = condition.StartDate;
            quoteReportQueryRequestVO.EndDate = condition.EndDate;
            quoteReportQueryRequestVO.Curpage = condition.Curpage;
            quoteReportQueryRequestVO.PageNum = condition.PageNum;
            quoteReportQueryRequestVO.SortDirect = condition.SortDirect;
            quoteReportQueryRequestVO.SortField = condition.SortField;
            quoteReportQueryRequestVO.SessionID = userVO.UserLogoedInfo.SessionID;
  
            SpecassignReportQueryResponseVO repsonse = null;
            try
            {
                // An unexpected response type makes this cast throw, and the catch converts that
                // into null.
                repsonse = (SpecassignReportQueryResponseVO)ReportMemoryData.GetInstance().ReportCommunicate.GetRepsonseVOByRequestVO(quoteReportQueryRequestVO);
                if (repsonse == null || repsonse.Result == null)
                {
                    ReportMemoryData.GetInstance().ReportLogger.Error("查询发售定向配售记录报表出错,返回结果为空");
                }
                else if (repsonse.Result.RetCode < 0)
                {
                    // Failure is a negative RetCode. With -1 the Result is handed to SetRetMessage
                    // with "Report" and logged, while 0 or positive values pass silently. The
                    // response object is returned in either case.
                    ReportMemoryData.GetInstance().SetRetMessage("Report", repsonse.Result);
                    ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询发售定向配售记录报表失败，RetCode={0},Message={1}", repsonse.Result.RetCode, repsonse.Result.RetMessage.ToString()));
                }

                return repsonse;
            }
            catch (Exception ex)
            {
                // Exceptions thrown while sending, casting or formatting are caught and reported
                // as a null result.
                ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询发售定向配售记录报表失败，Message={0}", ex.Message.ToString()));
                return null;
            }
        }
    }
}
