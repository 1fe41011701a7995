/*
 * Sends a single report query for the logged-in user and delivers the reply either as a return
 * value or through a callback on a thread pool thread. The public methods and the pool worker all
 * end in the private typed query. That query verifies the login, builds the request from the user
 * ID, session, dates, paging and sorting, and sends it via ReportMemoryData's communicator.
 * Problems are logged and never rethrown.
 */
namespace ReportService.Service
{
    using ReportProtocol.Zenvovel.VO.ReportRequestVO;
    using ReportProtocol.Zenvovel.VO.ReportResponseVO;
    using ReportService.VO;
    using SYSCommon;
    using SYSCommon.VO.CommonVO;
    using System;
    using System.Threading;

    public class SaleTrusteeshipReportService
    {
        /// <summary>
        /// Runs on the caller's thread. Null results mean a null condition, no login, an empty
        /// reply or an exception.
        /// </summary>
        public SaleTrusteeshipReportQueryResponseVO QuoteSaleTrusteeshipReportQuerySycn(SaleTrusteeshipReportConditionVO condition)
        {
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询直供托管记录报表数据出错,参数为空");
                return null;
            }
            return this.QuoteSaleTrusteeshipReportQuery(condition);
        }

        /// <summary>
        /// Queues the query and returns. With a null condition or callback, only a log entry is
        /// made and the callback is never called.
        /// </summary>
        public void QuoteSaleTrusteeshipReportQueryAsync(SaleTrusteeshipReportConditionVO condition, WaitCallback callback)
        {
            if ((condition == null) || (callback == null))
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询直供托管记录报表数据出错,参数为空");
            }
            else
            {
                WaitCallStateVO state = new WaitCallStateVO();
                state.CallBack = callback;
                state.RequestCondition = condition;
                // WaitCallback requires a method that takes one object, so this binds to the
                // object overload below.
                ThreadPool.QueueUserWorkItem(new WaitCallback(this.QuoteSaleTrusteeshipReportQuery), state);
            }
        }

        /// <summary>
        /// Pool-thread worker. It unpacks the state from the Async method and calls the callback on
        /// the same thread with the response, even when that response is null.
        /// </summary>
        private void QuoteSaleTrusteeshipReportQuery(object o)
        {
            WaitCallStateVO state = o as WaitCallStateVO;
            SaleTrusteeshipReportConditionVO condition = (SaleTrusteeshipReportConditionVO)state.RequestCondition;
            SaleTrusteeshipReportQueryResponseVO vo2 = this.QuoteSaleTrusteeshipReportQuery(condition);
            state.CallBack(vo2);
        }

        private SaleTrusteeshipReportQueryResponseVO QuoteSaleTrusteeshipReportQuery(SaleTrusteeshipReportConditionVO condition)
        {
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询直供托管记录报表数据出错,参数为空");
                return null;
            }
            // The user is read at query time, and the session ID must come from UserLogoedInfo. If
            // either is missing, the method returns null here.
            UserInfoVO curUserInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if ((curUserInfo == null) || (curUserInfo.UserLogoedInfo == null))
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询直供托管记录报表数据出错,用户信息为空");
                return null;
            }
            SaleTrusteeshipReportQueryRequestVO vo = new SaleTrusteeshipReportQueryRequestVO();
            vo.UserID = curUserInfo.UserID;
            vo.StartDate = condition.StartDate;
            vo.EndDate = condition.EndDate;
            vo.Curpage = condition.Curpage;
            vo.PageNum = condition.PageNum;
            vo.SortDirect = condition.SortDirect;
            vo.SortField = condition.SortField;
            vo.SessionID = curUserInfo.UserLogoedInfo.SessionID;
            SaleTrusteeshipReportQueryResponseVO repsonseVOByRequestVO = null;
            try
            {
                // If the communicator returns a different type, the cast throws and the catch
                // turns it into null.
                repsonseVOByRequestVO = (SaleTrusteeshipReportQueryResponseVO)ReportMemoryData.GetInstance().ReportCommunicate.GetRepsonseVOByRequestVO(vo);
                if ((repsonseVOByRequestVO == null) || (repsonseVOByRequestVO.Result == null))
                {
                    ReportMemoryData.GetInstance().ReportLogger.Error("查询直供托管记录报表出错,返回结果为空");
                }
                else if (repsonseVOByRequestVO.Result.RetCode < 0L)
                {
                    ReportMemoryData.GetInstance().SetRetMessage("Report", repsonseVOByRequestVO.Result);
                    ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询直供托管记录报表失败，RetCode={0},Message={1}", repsonseVOByRequestVO.Result.RetCode, repsonseVOByRequestVO.Result.RetMessage.ToString()));
                }
                return repsonseVOByRequestVO;
            }
            catch (Exception exception)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询直供托管记录报表失败，Message={0}", exception.Message.ToString()));
                return null;
            }
        }
    }
}
