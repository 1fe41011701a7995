/*
 * Retrieves the general-ledger summary report for the logged-in user over a date range. Unlike the
 * paged reports, its request carries only the user ID, session and start and end dates, with no
 * paging or sorting. The synchronous method calls the private typed query directly. The
 * asynchronous method queues a pool worker with a WaitCallStateVO, and that worker runs the same
 * query and passes the response, or null, to the callback.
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
    /// 财务总账汇总报表的业务类
    /// </summary>
    public class FundssuminfoReportService
    {
        #region 同步财务总账汇总报表的业务方法
        /// <summary>
        /// 同步财务总账汇总报表业务方法
        /// </summary>
        /// <param name="condition">输入参数</param>
        /// <returns>返回财务总账汇总报表</returns>
        public FundssuminfoReportQueryResponseVO QuoteFundssuminfoReportQuerySycn(FundssuminfoReportConditionVO condition)
        {
            // A null condition is logged and answered with null.
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询财务总账汇总报表数据出错,参数为空");
                return null;
            }
            return QuoteFundssuminfoReportQuery(condition);
        }
        #endregion

        #region 异步财务总账汇总报表的业务方法
        /// <summary>
        /// 异步财务总账汇总报表业务方法
        /// </summary>
        /// <param name="condition">输入参数</param>
        /// <param name="callback">返回异步调用结果的回调方法</param>
        public void QuoteFundssuminfoReportQueryAsync(FundssuminfoReportConditionVO condition, WaitCallback callback)
        {
            // Both are required because the worker reads the condition and always calls the
            // callback; a rejected call queues nothing and only logs.
            if (condition == null || callback == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询财务总账汇总报表数据出错,参数为空");
                return;
            }
            // QueueUserWorkItem accepts one object, hence this state holder; the delegate binds to
            // the object overload of the private query.
            WaitCallStateVO stateVo = new WaitCallStateVO();
            stateVo.CallBack = callback;
            stateVo.RequestCondition = condition;
            //调用线程池的QueueUserWorkItem方法实现异步操作
            ThreadPool.QueueUserWorkItem(new WaitCallback(QuoteFundssuminfoReportQuery), stateVo);
        }

        /// <summary>
        /// 异步查询报表操作定义的方法
        /// </summary>
        /// <param name="o">线程参数</param>
        private void QuoteFundssuminfoReportQuery(object o)
        {
            //取线程参数
            WaitCallStateVO vo = o as WaitCallStateVO;
            // After the cast, the call below binds to the typed overload rather than re-entering
            // this worker.
            FundssuminfoReportConditionVO condition = (FundssuminfoReportConditionVO)vo.RequestCondition;
            FundssuminfoReportQueryResponseVO resVo = QuoteFundssuminfoReportQuery(condition);
            // Executes on the pool thread; a failed query passes null.
            vo.CallBack(resVo);
        }
        #endregion

        #region 查询财务总账汇总报表的业务方法
        /// <summary>
        /// 查询财务总账汇总报表业务方法
        /// </summary>
        /// <param name="condition">输入参数</param>
        /// <returns>返回财务总账汇总报表</returns>
        private FundssuminfoReportQueryResponseVO QuoteFundssuminfoReportQuery(FundssuminfoReportConditionVO condition)
        {
            // Both entry points end in this method, so this check guards each of them.
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询财务总账汇总报表数据出错,参数为空");
                return null;
            }
            //获取当前用户信息
            UserInfoVO userVo = CommonMemoryData.GetInstance().GetCurUserInfo();
            // The request needs a SessionID from UserLogoedInfo; without it null is returned.
            if (userVo == null || userVo.UserLogoedInfo == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询财务总账汇总报表数据出错,用户信息为空");
                return null;
            }
            // Only the two dates are taken from the condition; other condition fields, if any, are
            // not sent.
            FundssuminfoReportQueryRequestVO requestVo = new FundssuminfoReportQueryRequestVO();
            requestVo.UserID = userVo.UserID;
            requestVo.StartDate = condition.StartDate;
            requestVo.EndDate = condition.EndDate;
            requestVo.SessionID = userVo.UserLogoedInfo.SessionID;
            FundssuminfoReportQueryResponseVO response = null;
            try
            {
                // An object of another type fails this cast, and the catch returns null.
                response = (FundssuminfoReportQueryResponseVO)ReportMemoryData.GetInstance().ReportCommunicate.GetRepsonseVOByRequestVO(requestVo);
                // A null response or Result is logged but still returned as is.
                if (response == null || response.Result == null)
                {
                    ReportMemoryData.GetInstance().ReportLogger.Error("查询财务总账汇总报表出错,返回结果为空");
                }
                else if (response.Result.RetCode < 0)
                {
                    //设置提示消息内容
                    ReportMemoryData.GetInstance().SetRetMessage("Report", response.Result);
                    // The failed response is returned too, so callers read Result.RetCode rather
                    // than testing for null.
                    ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询财务总账汇总报表失败，RetCode={0},Message={1}", response.Result.RetCode.ToString(), response.Result.RetMessage.ToString()));
                }
                return response;
            } 
            catch (Exception ex)
            {
                // Exceptions from the call, the cast or the log formatting all end as a logged
                // message and null.
                ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询财务总账汇总报表失败，Message={0}", ex.Message.ToString()));
                return null;
            }
        }
        #endregion
    }
}
