/*
 * Queries the fund flow report for the logged-in user over a date range, paged, sorted and tied to
 * a fund pool index. The sync method and a thread-pool worker, queued by the async method with a
 * WaitCallStateVO holding the condition and callback, share one private typed query. That query
 * builds the request from the user's ID and SessionID plus the condition and sends it through
 * ReportMemoryData.ReportCommunicate. It stamps the condition's FundPoolIndex onto the response,
 * creating an empty response if none came back.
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
    /// 财务资金流水报表的业务类
    /// </summary>
    public class FundsflowReportService
    {
        #region 同步财务资金流水报表的业务方法
        /// <summary>
        /// 同步财务资金流水报表业务方法
        /// </summary>
        /// <param name="condition">输入参数</param>
        /// <returns>返回财务资金流水报表</returns>
        public FundsflowReportQueryResponseVO QuoteFundsflowReportQuerySycn(FundsflowReportConditionVO condition)
        {
            // Null input is logged and yields null without a request.
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询财务资金流水报表数据出错,参数为空");
                return null;
            }
            return QuoteFundsflowReportQuery(condition);
        }
        #endregion

        #region 异步财务资金流水报表的业务方法
        /// <summary>
        /// 异步财务资金流水报表业务方法
        /// </summary>
        /// <param name="condition">输入参数</param>
        /// <param name="callback">返回异步调用结果的回调方法</param>
        public void QuoteFundsflowReportQueryAsync(FundsflowReportConditionVO condition, WaitCallback callback)
        {
            // The worker always calls the callback and reads the condition, so both must be
            // present; otherwise nothing is queued and the callback never runs.
            if (condition == null || callback == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询财务资金流水报表数据出错,参数为空");
                return;
            }
            // The state carries both values because QueueUserWorkItem passes one object; the
            // WaitCallback binds to the object overload of the private query.
            WaitCallStateVO stateVo = new WaitCallStateVO();
            stateVo.CallBack = callback;
            stateVo.RequestCondition = condition;
            //调用线程池的QueueUserWorkItem方法实现异步操作
            ThreadPool.QueueUserWorkItem(new WaitCallback(QuoteFundsflowReportQuery), stateVo);
        }

        /// <summary>
        /// 异步查询报表操作定义的方法
        /// </summary>
        /// <param name="o">线程参数</param>
        private void QuoteFundsflowReportQuery(object o)
        {
            //取线程参数
            WaitCallStateVO vo = o as WaitCallStateVO;
            // The typed condition makes the next call resolve to the typed overload, not to this
            // worker again.
            FundsflowReportConditionVO condition = (FundsflowReportConditionVO)vo.RequestCondition;
            FundsflowReportQueryResponseVO resVo = QuoteFundsflowReportQuery(condition);
            // Called on the pool thread; null reaches it only when input, login or an exception
            // stopped the query.
            vo.CallBack(resVo);
        }
        #endregion

        #region 查询财务资金流水报表的业务方法
        /// <summary>
        /// 查询财务资金流水报表业务方法
        /// </summary>
        /// <param name="condition">输入参数</param>
        /// <returns>返回财务资金流水报表</returns>
        private FundsflowReportQueryResponseVO QuoteFundsflowReportQuery(FundsflowReportConditionVO condition)
        {
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询财务资金流水报表数据出错,参数为空");
                return null;
            }
            //获取当前用户信息
            UserInfoVO userVo = CommonMemoryData.GetInstance().GetCurUserInfo();
            // No login info means no SessionID, so null is returned before any request.
            if (userVo == null || userVo.UserLogoedInfo == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询财务资金流水报表数据出错,用户信息为空");
                return null;
            }
            FundsflowReportQueryRequestVO requestVo = new FundsflowReportQueryRequestVO();
            requestVo.UserID = userVo.UserID;
            requestVo.StartDate = condition.StartDate;
            requestVo.EndDate = condition.EndDate;
            requestVo.Curpage = condition.Curpage;
            requestVo.PageNum = condition.PageNum;
            requestVo.SortDirect = condition.SortDirect;
            requestVo.SortField = condition.SortField;
            // The fund pool index is sent with the request and also copied back onto the response
            // below.
            requestVo.FundPoolIndex = condition.FundPoolIndex;
            requestVo.SessionID = userVo.UserLogoedInfo.SessionID;
            FundsflowReportQueryResponseVO response = null;
            try
            {
                response = (FundsflowReportQueryResponseVO)ReportMemoryData.GetInstance().ReportCommunicate.GetRepsonseVOByRequestVO(requestVo);
                if (response == null || response.Result == null)
                {
                    ReportMemoryData.GetInstance().ReportLogger.Error("查询财务资金流水报表出错,返回结果为空");
                }
                else if (response.Result.RetCode < 0)
                {
                    //设置提示消息内容
                    ReportMemoryData.GetInstance().SetRetMessage("Report", response.Result);
                    ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询财务资金流水报表失败，RetCode={0},Message={1}", response.Result.RetCode.ToString(), response.Result.RetMessage.ToString()));
                }
                // Runs after logging, so a missing server response still yields a non-null object
                // whose Result is not set here.
                if (response == null)
                {
                    response = new FundsflowReportQueryResponseVO();
                }
                // For example, FundPoolIndex 2 in the condition gives fundPoolIndex 2 on the
                // response, even when the server returned nothing.
                response.fundPoolIndex = condition.FundPoolIndex;//记录交易资金账号线程序号
                return response;
            } 
            catch (Exception ex)
            {
                // An exception discards the index as well: the caller gets null instead of a
                // stamped response.
                ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询财务资金流水报表失败，Message={0}", ex.Message.ToString()));
                return null;
            }
        }
        #endregion
    }
}
