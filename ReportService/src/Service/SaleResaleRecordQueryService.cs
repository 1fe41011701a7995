/*
 * Fetches one page of a report from the remote service for the logged-in user, either blocking or
 * via the thread pool with a WaitCallback. The caller supplies a request VO as the condition.
 * SaleResaleRecordQuery copies its date, paging and sort fields into a new request VO, fills the
 * user and session IDs from CommonMemoryData's current user, and sends it through
 * ReportMemoryData's communicate object. All failure paths log and return null.
 */
using System;
using System.Threading;
using SYSCommon.VO.CommonVO;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using SYSCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportProtocol.Zenvovel.VO.ReportRequestVO;

namespace ReportService.Service
{
    /// <summary>
    /// 直供转售记录报表
    /// </summary>
    public class SaleResaleRecordQueryService
    {
        /// <summary>
        /// 查询直供转售记录报表（同步）
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>直供转售记录报表</returns>
        public SaleResaleRecordQueryResponseVO SaleResaleRecordQuerySycn(SaleResaleRecordQueryRequestVO condition)
        {
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error(" 查询直供转售记录报表数据出错,参数为空");
                return null;
            }
            // Waits on the caller's thread for the remote reply. A non-null result can still hold
            // a negative Result.RetCode.
            SaleResaleRecordQueryResponseVO responseVO = SaleResaleRecordQuery(condition);
            return responseVO;
        }

        /// <summary>
        /// 查询直供转售记录报表（异步）
        /// </summary>
        /// <param name="condition",callback>查询条件</param>        
        public void SaleResaleRecordQueryAsync(SaleResaleRecordQueryRequestVO condition, WaitCallback callback)
        {
            // Both arguments are required. On null nothing is queued and the callback never runs.
            if (condition == null || callback == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error(" 查询直供转售记录报表数据出错,参数为空");
                return;
            }
            WaitCallStateVO waitCallStateVO = new WaitCallStateVO();
            waitCallStateVO.CallBack = callback;
            waitCallStateVO.RequestCondition = condition;
            // SaleResaleRecordQueryCallBack matches the WaitCallback signature and unpacks the
            // single state object QueueUserWorkItem passes to it.
            ThreadPool.QueueUserWorkItem(new WaitCallback(SaleResaleRecordQueryCallBack), waitCallStateVO);
        }

        /// <summary>
        /// 查询直供转售记录报表
        /// </summary>
        private void SaleResaleRecordQueryCallBack(object o)
        {
            WaitCallStateVO waitCallState = o as WaitCallStateVO;

            SaleResaleRecordQueryRequestVO condition = (SaleResaleRecordQueryRequestVO)waitCallState.RequestCondition;

            // User and session are looked up at this point on the pool thread, not when the
            // request was queued.
            SaleResaleRecordQueryResponseVO responseVO = SaleResaleRecordQuery(condition);

            // Executes on the pool thread, receiving the response or null.
            waitCallState.CallBack.Invoke(responseVO);
        }

        /// <summary>
        /// 查询直供转售记录报表
        /// </summary>
        /// <param name="condition">查询条件</param> 
        /// <returns>直供转售记录报表</returns>        
        private SaleResaleRecordQueryResponseVO SaleResaleRecordQuery(SaleResaleRecordQueryRequestVO condition)
        {
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error(" 查询直供转售记录报表数据出错,参数为空");
                return null;
            }

            UserInfoVO userVO = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userVO == null || userVO.UserLogoedInfo == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error(" 查询直供转售记录报表数据出错,用户信息为空");
                return null;
            }

            // Building a new request means the condition's own UserID and SessionID are never
            // sent. Dates and paging pass through without checks.
            SaleResaleRecordQueryRequestVO quoteReportQueryRequestVO = new SaleResaleRecordQueryRequestVO();
            quoteReportQueryRequestVO.UserID = userVO.UserID;
            quoteReportQueryRequestVO.StartDate = condition.StartDate;
            quoteReportQueryRequestVO.EndDate = condition.EndDate;
            quoteReportQueryRequestVO.Curpage = condition.Curpage;
            quoteReportQueryRequestVO.PageNum = condition.PageNum;
            quoteReportQueryRequestVO.SortDirect = condition.SortDirect;
            quoteReportQueryRequestVO.SortField = condition.SortField;
            quoteReportQueryRequestVO.SessionID = userVO.UserLogoedInfo.SessionID;
  
            SaleResaleRecordQueryResponseVO repsonse = null;
            try
            {
                // If the communicate layer returns a different response type, this cast throws and
                // the catch yields null.
                repsonse = (SaleResaleRecordQueryResponseVO)ReportMemoryData.GetInstance().ReportCommunicate.GetRepsonseVOByRequestVO(quoteReportQueryRequestVO);
                if (repsonse == null || repsonse.Result == null)
                {
                    ReportMemoryData.GetInstance().ReportLogger.Error(" 查询直供转售记录报表出错,返回结果为空");
                }
                else if (repsonse.Result.RetCode < 0)
                {
                    // A negative RetCode marks failure. For example, -3 stores the Result via
                    // SetRetMessage and logs the code and message, while 0 or a positive code is
                    // not logged, and the response is returned regardless.
                    ReportMemoryData.GetInstance().SetRetMessage("Report", repsonse.Result);
                    ReportMemoryData.GetInstance().ReportLogger.Error(string.Format(" 查询直供转售记录报表失败，RetCode={0},Message={1}", repsonse.Result.RetCode, repsonse.Result.RetMessage.ToString()));
                }

                return repsonse;
            }
            catch (Exception ex)
            {
                // Any exception from the request, the cast or the log formatting is swallowed and
                // turned into null.
                ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询直供转售记录报表失败，Message={0}", ex.Message.ToString()));
                return null;
            }
        }
    }
}
