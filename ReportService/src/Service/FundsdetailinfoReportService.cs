/*
 * Retrieves the general-ledger detail report for the logged-in user over a date range, paged and
 * sorted. The public synchronous and asynchronous methods both reach the private typed query: the
 * first calls it directly, and the second queues a pool worker with a WaitCallStateVO holding the
 * condition and callback. The query merges the current user's ID and SessionID from
 * CommonMemoryData with the condition fields, sends the request through
 * ReportMemoryData.ReportCommunicate and returns the response, or null when input, login or the
 * call fails.
 */
using System;
using System.Threading;
using SYSCommon.VO.CommonVO;
using SYSCommon;
using ReportProtocol.Zenvovel.VO.ReportRequestVO;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using ReportService.VO;

namespace ReportService.Service
{
    /// <summary>
    /// 财务总账明细报表的业务类
    /// </summary>
    public class FundsdetailinfoReportService
    {
        #region 同步财务总账明细报表的业务方法
        /// <summary>
        /// 同步财务总账明细报表业务方法
        /// </summary>
        /// <param name="condition">输入参数</param>
        /// <returns>返回财务总账明细报表</returns>
        public FundsdetailinfoReportQueryResponseVO QuoteFundsdetailinfoReportQuerySycn(FundsdetailinfoReportConditionVO condition)
        {
            // A null condition is logged and returns null before any user lookup.
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询财务总账明细报表数据出错,参数为空");
                return null;
            }
            return QuoteFundsdetailinfoReportQuery(condition);
        }
        #endregion

        #region 异步财务总账明细报表的业务方法
        /// <summary>
        /// 异步财务总账明细报表业务方法
        /// </summary>
        /// <param name="condition">输入参数</param>
        /// <param name="callback">返回异步调用结果的回调方法</param>
        public void QuoteFundsdetailinfoReportQueryAsync(FundsdetailinfoReportConditionVO condition, WaitCallback callback)
        {
            // Nothing is queued unless both are present, because the worker always invokes the
            // callback; on rejection the caller only sees the log entry.
            if (condition == null || callback == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询财务总账明细报表数据出错,参数为空");
                return;
            }
            // One state object carries both values because QueueUserWorkItem passes a single
            // argument; the WaitCallback binds to the object overload of the private query.
            WaitCallStateVO stateVo = new WaitCallStateVO();
            stateVo.CallBack = callback;
            stateVo.RequestCondition = condition;
            //调用线程池的QueueUserWorkItem方法实现异步操作
            ThreadPool.QueueUserWorkItem(new WaitCallback(QuoteFundsdetailinfoReportQuery), stateVo);
        }

        /// <summary>
        /// 异步查询报表操作定义的方法
        /// </summary>
        /// <param name="o">线程参数</param>
        private void QuoteFundsdetailinfoReportQuery(object o)
        {
            //取线程参数
            WaitCallStateVO vo = o as WaitCallStateVO;
            // Casting back to the concrete type lets the next call pick the typed overload instead
            // of this worker.
            FundsdetailinfoReportConditionVO condition = (FundsdetailinfoReportConditionVO)vo.RequestCondition;
            FundsdetailinfoReportQueryResponseVO resVo = QuoteFundsdetailinfoReportQuery(condition);
            // Invoked on the pool thread, with a null response when the query failed.
            vo.CallBack(resVo);
        }
        #endregion

        #region 查询财务总账明细报表的业务方法
        /// <summary>
        /// 查询财务总账明细报表业务方法
        /// </summary>
        /// <param name="condition">输入参数</param>
        /// <returns>返回财务总账明细报表</returns>
        private FundsdetailinfoReportQueryResponseVO QuoteFundsdetailinfoReportQuery(FundsdetailinfoReportConditionVO condition)
        {
            // Shared by both entry points, so this check applies to either path.
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询财务总账明细报表数据出错,参数为空");
                return null;
            }
            //获取当前用户信息
            UserInfoVO userVo = CommonMemoryData.GetInstance().GetCurUserInfo();
            // The request needs the session from UserLogoedInfo; without it the query ends with
            // null.
            if (userVo == null || userVo.UserLogoedInfo == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询财务总账明细报表数据出错,用户信息为空");
                return null;
            }
            // Dates, page number, page size and sort settings pass straight from the condition
            // into the request.
            FundsdetailinfoReportQueryRequestVO requestVo = new FundsdetailinfoReportQueryRequestVO();
            requestVo.UserID = userVo.UserID;
            requestVo.StartDate = condition.StartDate;
            requestVo.EndDate = condition.EndDate;
            requestVo.Curpage = condition.Curpage;
            requestVo.PageNum = condition.PageNum;
            requestVo.SortDirect = condition.SortDirect;
            requestVo.SortField = condition.SortField;
            requestVo.SessionID = userVo.UserLogoedInfo.SessionID;
            FundsdetailinfoReportQueryResponseVO response = null;
            try
            {
                // A return value of any other type fails the cast, and the catch converts that
                // into null.
                response = (FundsdetailinfoReportQueryResponseVO)ReportMemoryData.GetInstance().ReportCommunicate.GetRepsonseVOByRequestVO(requestVo);
                // This branch only logs; the response, which may be null, is still returned.
                if (response == null || response.Result == null)
                {
                    ReportMemoryData.GetInstance().ReportLogger.Error("查询财务总账明细报表出错,返回结果为空");
                }
                else if (response.Result.RetCode < 0)
                {
                    //设置提示消息内容
                    ReportMemoryData.GetInstance().SetRetMessage("Report", response.Result);
                    // Even for a negative RetCode the response is returned, so a non-null value
                    // does not mean the query succeeded.
                    ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询财务总账明细报表失败，RetCode={0},Message={1}", response.Result.RetCode.ToString(), response.Result.RetMessage.ToString()));
                }
                return response;
            } 
            catch (Exception ex)
            {
                // All exceptions in the try block, including one raised while building the log
                // text, are logged and answered with null.
                ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询总账明细报表失败，Message={0}", ex.Message.ToString()));
                return null;
            }
        }
        #endregion
    }
}
