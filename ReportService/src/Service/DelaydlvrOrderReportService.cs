/*
 * Fetches the delayed-delivery order declaration report for the logged-in user, either
 * synchronously or on a thread-pool thread. Both public methods end in the private typed query.
 * That query reads the user from CommonMemoryData, builds a request from the condition's date,
 * paging and sort fields, and sends it through ReportMemoryData.ReportCommunicate. The async path
 * wraps the condition and callback in a WaitCallStateVO for the pool worker, which runs the same
 * query and hands the result, possibly null, to the callback.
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
    /// 延期交割订单申报报表的业务类
    /// </summary>
    public class DelaydlvrOrderReportService
    {
        #region 同步延期交割订单申报报表的业务方法
        /// <summary>
        /// 同步延期交割订单申报报表业务方法
        /// </summary>
        /// <param name="condition">输入参数</param>
        /// <returns>返回延期交割订单申报报表</returns>
        public DelaydlvrOrderReportQueryResponseVO DelaydlvrOrderReportQuerySycn(DelaydlvrOrderReportConditionVO condition)
        {
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询订单交收申报报表数据出错,参数为空");
                return null;
            }
            return DelaydlvrOrderReportQuery(condition);
        }
        #endregion

        #region 异步延期交割订单申报报表的业务方法
        /// <summary>
        /// 异步延期交割订单申报报表业务方法
        /// </summary>
        /// <param name="condition">输入参数</param>
        /// <param name="callback">返回异步调用结果的回调方法</param>
        public void DelaydlvrOrderReportQueryAsync(DelaydlvrOrderReportConditionVO condition, WaitCallback callback)
        {
            // Both are required because the worker reads the condition and always calls the
            // callback; if either is missing, nothing is queued and the callback is never called.
            if (condition == null || callback == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询订单交收申报报表数据出错,参数为空");
                return;
            }
            // QueueUserWorkItem passes a single object, so this state carries both values; the
            // WaitCallback binds to the object overload below, the only one matching its
            // signature.
            WaitCallStateVO stateVo = new WaitCallStateVO();
            stateVo.CallBack = callback;
            stateVo.RequestCondition = condition;
            //调用线程池的QueueUserWorkItem方法实现异步操作
            ThreadPool.QueueUserWorkItem(new WaitCallback(DelaydlvrOrderReportQuery), stateVo);
        }

        /// <summary>
        /// 异步查询报表操作定义的方法
        /// </summary>
        /// <param name="o">线程参数</param>
        private void DelaydlvrOrderReportQuery(object o)
        {
            //取线程参数
            WaitCallStateVO vo = o as WaitCallStateVO;
            // With the condition cast to its concrete type, the next call binds to the typed
            // overload rather than recursing into this worker.
            DelaydlvrOrderReportConditionVO condition = (DelaydlvrOrderReportConditionVO)vo.RequestCondition;
            DelaydlvrOrderReportQueryResponseVO resVo = DelaydlvrOrderReportQuery(condition);
            // Runs on the pool thread and receives null when the input, the user info or the
            // request failed.
            vo.CallBack(resVo);
        }
        #endregion

        #region 查询订单交收申报报表的业务方法
        /// <summary>
        /// 查询订单交收申报报表业务方法
        /// </summary>
        /// <param name="condition">输入参数</param>
        /// <returns>返回订单交收申报报表</returns>
        private DelaydlvrOrderReportQueryResponseVO DelaydlvrOrderReportQuery(DelaydlvrOrderReportConditionVO condition)
        {
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询订单交收申报报表数据出错,参数为空");
                return null;
            }
            //获取当前用户信息
            UserInfoVO userVo = CommonMemoryData.GetInstance().GetCurUserInfo();
            // Without login info there is no SessionID to send, so the query stops with null
            // before any request is built.
            if (userVo == null || userVo.UserLogoedInfo == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询订单交收申报报表数据出错,用户信息为空");
                return null;
            }
            DelaydlvrOrderReportQueryRequestVO requestVo = new DelaydlvrOrderReportQueryRequestVO();
            requestVo.UserID = userVo.UserID;
            requestVo.StartDate = condition.StartDate;
            requestVo.EndDate = condition.EndDate;
            requestVo.Curpage = condition.Curpage;
            requestVo.PageNum = condition.PageNum;
            requestVo.SortDirect = condition.SortDirect;
            requestVo.SortField = condition.SortField;
            requestVo.SessionID = userVo.UserLogoedInfo.SessionID;
            DelaydlvrOrderReportQueryResponseVO response = null;
            try
            {
                // If the returned object is of another type, the cast throws InvalidCastException,
                // which the catch below turns into null.
                response = (DelaydlvrOrderReportQueryResponseVO)ReportMemoryData.GetInstance().ReportCommunicate.GetRepsonseVOByRequestVO(requestVo);
                // A missing response or Result is only logged; execution still reaches the return,
                // so the caller may get null or a response with a null Result.
                if (response == null || response.Result == null)
                {
                    ReportMemoryData.GetInstance().ReportLogger.Error("查询订单交收申报报表出错,返回结果为空");
                }
                else if (response.Result.RetCode < 0)
                {
                    //设置提示消息内容
                    ReportMemoryData.GetInstance().SetRetMessage("Report", response.Result);
                    // A negative RetCode marks failure, but the response is still returned, so
                    // callers must check Result.RetCode to tell success from failure.
                    ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询订单交收申报报表失败，RetCode={0},Message={1}", response.Result.RetCode.ToString(), response.Result.RetMessage.ToString()));
                }
                return response;
            } 
            catch (Exception ex)
            {
                // Exceptions from sending, casting or building the log text are logged and become
                // null, so neither entry point throws.
                ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询订单交收申报报表失败，Message={0}", ex.Message.ToString()));
                return null;
            }
        }
        #endregion
    }
}
