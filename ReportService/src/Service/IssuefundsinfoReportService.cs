/*
 * Fetches the quotation funds status report for the logged-in user over a date range, paged and
 * sorted as requested. Both public methods route to the private typed query, either directly or
 * through a thread-pool worker that unpacks a WaitCallStateVO holding the condition and callback.
 * The query reads the user's ID and SessionID from CommonMemoryData, copies the condition fields
 * into a request and sends it through ReportMemoryData.ReportCommunicate. It returns the response,
 * including ones carrying a negative RetCode, or null when input, login or the call fails.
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
    /// 报价资金状况报表的业务类
    /// </summary>
    public class IssuefundsinfoReportService
    {
        #region 同步报价资金状况报表的业务方法
        /// <summary>
        /// 同步报价资金状况报表业务方法
        /// </summary>
        /// <param name="condition">输入参数</param>
        /// <returns>返回报价资金状况报表</returns>
        public IssuefundsinfoReportQueryResponseVO QuoteIssuefundsinfoReportQuerySycn(IssuefundsinfoReportConditionVO condition)
        {
            // Null input: logged, and null is returned with no server call.
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询报价资金状况报表数据出错,参数为空");
                return null;
            }
            return QuoteIssuefundsinfoReportQuery(condition);
        }
        #endregion

        #region 异步报价资金状况报表的业务方法
        /// <summary>
        /// 异步报价资金状况报表业务方法
        /// </summary>
        /// <param name="condition">输入参数</param>
        /// <param name="callback">返回异步调用结果的回调方法</param>
        public void QuoteIssuefundsinfoReportQueryAsync(IssuefundsinfoReportConditionVO condition, WaitCallback callback)
        {
            // Rejected unless both are set, since the worker always invokes the callback; nothing
            // is queued then and the callback never fires.
            if (condition == null || callback == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询报价资金状况报表数据出错,参数为空");
                return;
            }
            // One object carries the callback and condition across QueueUserWorkItem; the
            // WaitCallback binds to the object overload of the private query.
            WaitCallStateVO stateVo = new WaitCallStateVO();
            stateVo.CallBack = callback;
            stateVo.RequestCondition = condition;
            //调用线程池的QueueUserWorkItem方法实现异步操作
            ThreadPool.QueueUserWorkItem(new WaitCallback(QuoteIssuefundsinfoReportQuery), stateVo);
        }

        /// <summary>
        /// 异步查询报表操作定义的方法
        /// </summary>
        /// <param name="o">线程参数</param>
        private void QuoteIssuefundsinfoReportQuery(object o)
        {
            //取线程参数
            WaitCallStateVO vo = o as WaitCallStateVO;
            // Casting to the concrete condition type makes the next call select the typed
            // overload, not this worker.
            IssuefundsinfoReportConditionVO condition = (IssuefundsinfoReportConditionVO)vo.RequestCondition;
            IssuefundsinfoReportQueryResponseVO resVo = QuoteIssuefundsinfoReportQuery(condition);
            // Runs on the pool thread and receives null when any step failed.
            vo.CallBack(resVo);
        }
        #endregion

        #region 查询报价资金状况报表的业务方法
        /// <summary>
        /// 查询报价资金状况报表业务方法
        /// </summary>
        /// <param name="condition">输入参数</param>
        /// <returns>返回报价资金状况报表</returns>
        private IssuefundsinfoReportQueryResponseVO QuoteIssuefundsinfoReportQuery(IssuefundsinfoReportConditionVO condition)
        {
            // Reached from both the sync and async paths, so this single check covers them.
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询报价资金状况报表数据出错,参数为空");
                return null;
            }
            //获取当前用户信息
            UserInfoVO userVo = CommonMemoryData.GetInstance().GetCurUserInfo();
            // Without UserLogoedInfo there is no SessionID to send, so the query ends with null.
            if (userVo == null || userVo.UserLogoedInfo == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询报价资金状况报表数据出错,用户信息为空");
                return null;
            }
            // The start and end date, current page, page size and sort direction and field are
            // copied from the condition without checks.
            IssuefundsinfoReportQueryRequestVO requestVo = new IssuefundsinfoReportQueryRequestVO();
            requestVo.UserID = userVo.UserID;
            requestVo.StartDate = condition.StartDate;
            requestVo.EndDate = condition.EndDate;
            requestVo.Curpage = condition.Curpage;
            requestVo.PageNum = condition.PageNum;
            requestVo.SortDirect = condition.SortDirect;
            requestVo.SortField = condition.SortField;
            requestVo.SessionID = userVo.UserLogoedInfo.SessionID;
            IssuefundsinfoReportQueryResponseVO response = null;
            try
            {
                // If the communicate layer returns another type, the cast throws and the catch
                // yields null.
                response = (IssuefundsinfoReportQueryResponseVO)ReportMemoryData.GetInstance().ReportCommunicate.GetRepsonseVOByRequestVO(requestVo);
                // Only logged; the value, which may be null, is still returned below.
                if (response == null || response.Result == null)
                {
                    ReportMemoryData.GetInstance().ReportLogger.Error("查询报价资金状况报表出错,返回结果为空");
                }
                else if (response.Result.RetCode < 0)
                {
                    //设置提示消息内容
                    ReportMemoryData.GetInstance().SetRetMessage("Report", response.Result);
                    // The response is returned despite the failure code, so a non-null result
                    // still needs its RetCode checked.
                    ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询报价资金状况报表失败，RetCode={0},Message={1}", response.Result.RetCode.ToString(), response.Result.RetMessage.ToString()));
                }
                return response;
            } 
            catch (Exception ex)
            {
                // Every exception inside the try block, including one raised while formatting the
                // log above, becomes a logged message and a null return.
                ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询报价资金状况报表失败，Message={0}", ex.Message.ToString()));
                return null;
            }
        }
        #endregion
    }
}
