/*
 * Retrieves one page of a report from the remote service for whoever is currently logged in,
 * offering a blocking method and a thread-pool method that delivers the result to a WaitCallback.
 * Both routes finish in the typed private query. It looks up the current user in CommonMemoryData,
 * builds a new request VO from the user and session IDs plus the condition's dates, paging and
 * sorting, and sends it through ReportMemoryData's communicate object. Errors are logged and
 * surface as null.
 */
using System;
using System.Threading;
using SYSCommon.VO.CommonVO;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using SYSCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportProtocol.Zenvovel.VO.ReportRequestVO;
using ReportService.VO;

namespace ReportService.Service
{
    /// <summary>
    /// 发行中签记录报表
    /// </summary>
    public class ReissuetradeReportService
    {
        /// <summary>
        /// 查询发行中签记录报表（同步）
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>发行中签记录报表</returns>
        public ReissuetradeReportQueryResponseVO QuoteReissuetradeReportQuerySycn(ReissuetradeReportConditionVO condition)
        {
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询中签记录报表数据出错,参数为空");
                return null;
            }
            // Synchronous path: the caller's thread waits for the remote reply. The result can be
            // null, or a response whose Result.RetCode is negative.
            ReissuetradeReportQueryResponseVO responseVO = QuoteReissuetradeReportQuery(condition);
            return responseVO;
        }

        /// <summary>
        /// 查询发行中签记录报表（异步）
        /// </summary>
        /// <param name="condition",callback>查询条件</param>        
        public void QuoteReissuetradeReportQueryAsync(ReissuetradeReportConditionVO condition, WaitCallback callback)
        {
            // A missing condition or callback is only logged; nothing is queued and the callback
            // never fires.
            if (condition == null || callback == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询中签记录报表数据出错,参数为空");
                return;
            }
            WaitCallStateVO waitCallStateVO = new WaitCallStateVO();
            waitCallStateVO.CallBack = callback;
            waitCallStateVO.RequestCondition = condition;
            // The (object) signature of WaitCallback binds this to the object overload below,
            // which in turn calls the typed overload.
            ThreadPool.QueueUserWorkItem(new WaitCallback(QuoteReissuetradeReportQuery), waitCallStateVO);
        }

        /// <summary>
        /// 查询发行中签记录报表
        /// </summary>
        private void QuoteReissuetradeReportQuery(object o)
        {
            WaitCallStateVO waitCallState = o as WaitCallStateVO;

            ReissuetradeReportConditionVO condition = (ReissuetradeReportConditionVO)waitCallState.RequestCondition;

            // Since the user is fetched inside the typed overload, it reflects whoever is logged
            // in when the pool thread executes.
            ReissuetradeReportQueryResponseVO responseVO = QuoteReissuetradeReportQuery(condition);

            // Called on the pool thread with the response or null.
            waitCallState.CallBack.Invoke(responseVO);
        }

        /// <summary>
        /// 查询发行中签记录报表
        /// </summary>
        /// <param name="condition">查询条件</param> 
        /// <returns>发行中签记录报表</returns>        
        private ReissuetradeReportQueryResponseVO QuoteReissuetradeReportQuery(ReissuetradeReportConditionVO condition)
        {
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询中签记录报表数据出错,参数为空");
                return null;
            }

            UserInfoVO userVO = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userVO == null || userVO.UserLogoedInfo == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询中签记录报表数据出错,用户信息为空");
                return null;
            }

            // A fresh request object means only these fields are transmitted. Values pass through
            // unchanged, with no date or paging checks.
            ReissuetradeReportQueryRequestVO quoteReportQueryRequestVO = new ReissuetradeReportQueryRequestVO();
            quoteReportQueryRequestVO.UserID = userVO.UserID;
            quoteReportQueryRequestVO.StartDate = condition.StartDate;
            quoteReportQueryRequestVO.EndDate = condition.EndDate;
            quoteReportQueryRequestVO.Curpage = condition.Curpage;
            quoteReportQueryRequestVO.PageNum = condition.PageNum;
            quoteReportQueryRequestVO.SortDirect = condition.SortDirect;
            quoteReportQueryRequestVO.SortField = condition.SortField;
            quoteReportQueryRequestVO.SessionID = userVO.UserLogoedInfo.SessionID;
  
            ReissuetradeReportQueryResponseVO repsonse = null;
            try
            {
                // An unexpected response type makes this cast throw, and the catch below then
                // yields null.
                repsonse = (ReissuetradeReportQueryResponseVO)ReportMemoryData.GetInstance().ReportCommunicate.GetRepsonseVOByRequestVO(quoteReportQueryRequestVO);
                if (repsonse == null || repsonse.Result == null)
                {
                    ReportMemoryData.GetInstance().ReportLogger.Error("查询中签记录报表出错,返回结果为空");
                }
                else if (repsonse.Result.RetCode < 0)
                {
                    // A negative RetCode is treated as a server failure. With RetCode -1 the
                    // Result is passed to SetRetMessage and logged, while 0 or a positive value is
                    // not logged. The response is returned in both cases.
                    ReportMemoryData.GetInstance().SetRetMessage("Report", repsonse.Result);
                    ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询中签记录报表失败，RetCode={0},Message={1}", repsonse.Result.RetCode, repsonse.Result.RetMessage.ToString()));
                }

                return repsonse;
            }
            catch (Exception ex)
            {
                // Any exception raised while sending, casting or formatting ends here as a null
                // result.
                ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询中签记录报表失败，Message={0}", ex.Message.ToString()));
                return null;
            }
        }
    }
}
