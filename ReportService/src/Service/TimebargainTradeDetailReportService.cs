/*
 * Fetches one page of the trade-detail report for the current user, either blocking or on a
 * thread-pool thread that passes the result to a callback. Both public methods end in the private
 * typed query method. That method copies dates, paging and sort settings from the condition, adds
 * the user ID and session from CommonMemoryData, and sends the request over the shared
 * ReportCommunicate. Failures are logged and returned as null or as a response with a negative
 * RetCode.
 */
using System;
using System.Threading;
using ReportProtocol.Zenvovel.VO.ReportRequestVO;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using SYSCommon.VO.CommonVO;
using ReportService.VO;

namespace ReportService.Service
{
    public class TimebargainTradeDetailReportService
    {
        /// <summary>
        /// 同步查询订单成交明细报表数据
        /// </summary>
        /// <param name="condition">订单成交明细报表查询条件</param>
        /// <returns>订单成交明细报表数据</returns>
        public TimebargainTradeDetailReportQueryResponseVO TimebargainTradeDetailReportQuerySycn(TimebargainTradeDetailReportConditionVO condition)
        {
            if (condition == null)
            {
                //参数为空
                ReportMemoryData.GetInstance().ReportLogger.Error("查询订单成交明细报表数据出错,参数为空");
                return null;
            }
            return this.TimebargainTradeDetailReportQuery(condition);
        }

        /// <summary>
        /// 异步查询订单成交明细报表数据
        /// </summary>
        /// <param name="condition">订单成交明细报表查询条件</param>
        /// <param name="callback">回调函数</param>
        public void TimebargainTradeDetailReportQueryAsync(TimebargainTradeDetailReportConditionVO condition, WaitCallback callback)
        {
            // Both arguments must be present; otherwise the call returns without queueing, and the
            // callback never fires.
            if (condition == null || callback == null)
            {
                //参数为空
                ReportMemoryData.GetInstance().ReportLogger.Error("查询订单成交明细报表数据出错,参数为空");
                return;
            }
            //封装数据
            WaitCallStateVO state = new WaitCallStateVO();
            state.CallBack = callback;
            // RequestCondition is an object slot, so the worker casts it back to the trade-detail
            // condition type.
            state.RequestCondition = condition;
            //转换为异步
            ThreadPool.QueueUserWorkItem(TimebargainTradeDetailReportQuery, state);
        }
        /// <summary>
        /// 查询订单成交明细报表线程
        /// </summary>
        private void TimebargainTradeDetailReportQuery(object o)
        {
            WaitCallStateVO state = o as WaitCallStateVO;
            TimebargainTradeDetailReportConditionVO condition = (TimebargainTradeDetailReportConditionVO)state.RequestCondition;
            // With condition typed as the condition class, this call binds to the typed query
            // method, not to this object overload.
            TimebargainTradeDetailReportQueryResponseVO respons = this.TimebargainTradeDetailReportQuery(condition);
            // The callback runs on the pool thread and gets null whenever the query failed before
            // a response was obtained.
            state.CallBack.Invoke(respons);
        }

        /// <summary>
        /// 订单成交明细报表查询
        /// </summary>
        /// <param name="condition">订单成交明细报表查询条件</param>
        /// <returns>订单成交明细报表数据集</returns>
        private TimebargainTradeDetailReportQueryResponseVO TimebargainTradeDetailReportQuery(TimebargainTradeDetailReportConditionVO condition)
        {
            if (condition == null)
            {
                //参数为空
                ReportMemoryData.GetInstance().ReportLogger.Error("查询订单成交明细报表数据出错,参数为空");
                return null;
            }
            //返回变量
            TimebargainTradeDetailReportQueryResponseVO response = null;

            //获取登录用户信息
            UserInfoVO curUser = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();
            // SessionID comes from UserLogoedInfo below, so a null there is refused up front like
            // a null user.
            if (curUser == null || curUser.UserLogoedInfo == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询订单成交明细报表数据出错,用户信息为空");
                return null;
            }
            
            //准备请求数据
            TimebargainTradeDetailReportQueryRequestVO request = new TimebargainTradeDetailReportQueryRequestVO();
            
            request.UserID = curUser.UserID;
            request.StartDate = condition.StartDate;
            request.EndDate = condition.EndDate;
            // No paging checks happen here; for example Curpage 4 and PageNum 25 are passed to the
            // request unchanged.
            request.Curpage = condition.Curpage;
            request.PageNum = condition.PageNum;
            request.SortDirect = condition.SortDirect;
            request.SortField = condition.SortField;
            request.SessionID = curUser.UserLogoedInfo.SessionID;
            try
            {
                response = (TimebargainTradeDetailReportQueryResponseVO)ReportMemoryData.GetInstance().ReportCommunicate.GetRepsonseVOByRequestVO(request);
                // A null response or Result is logged only, and the same value is still returned.
                if (response == null || response.Result == null)
                {
                    ReportMemoryData.GetInstance().ReportLogger.Error("查询订单成交明细报表出错,返回结果为空");
                }
                else if (response.Result.RetCode < 0)
                {
                    //记录RetMessage
                    ReportMemoryData.GetInstance().SetRetMessage("Report", response.Result);
                    // For example, RetCode -3 records the Result under "Report" and logs both code
                    // and message. The response is still returned for the caller.
                    ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询订单成交明细报表失败，RetCode={0},Message={1}", response.Result.RetCode, response.Result.RetMessage.ToString()));
                }
                return response;
            }
            catch (System.Exception ex)
            {
                // Any exception while sending or casting is logged and mapped to null.
                ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询订单成交明细报表失败，Message={0}", ex.Message.ToString()));
                return null;
            }
        }
    }
}
