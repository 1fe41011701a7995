/*
 * Looks up the delivery properties of one delayed-delivery order declaration, identified by its
 * order number, for the logged-in user. The sync method and the pool worker queued by the async
 * method both call the private typed query. That query takes the user ID and session from
 * CommonMemoryData, adds the condition's OrderNO and sends the request through
 * ReportMemoryData.ReportCommunicate. The async caller's callback gets the response, or null on
 * failure, on a pool thread.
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
    /// 延期交割订单申报交收属性报表的业务类
    /// </summary>
    public class DelayorderdlvrpropReportService
    {
        #region 同步延期交割订单申报交收属性报表的业务方法
        /// <summary>
        /// 同步延期交割订单申报交收属性报表业务方法
        /// </summary>
        /// <param name="condition">输入参数</param>
        /// <returns>返回延期交割订单申报交收属性报表</returns>
        public DelayorderdlvrpropReportQueryResponseVO DelayorderdlvrpropReportQuerySycn(DelayorderdlvrpropReportConditionVO condition)
        {
            // Null input is logged and returns null without contacting the server.
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询订单交收申报交收属性报表数据出错,参数为空");
                return null;
            }
            return DelayorderdlvrpropReportQuery(condition);
        }
        #endregion

        #region 异步延期交割订单申报交收属性报表的业务方法
        /// <summary>
        /// 异步延期交割订单申报交收属性报表业务方法
        /// </summary>
        /// <param name="condition">输入参数</param>
        /// <param name="callback">返回异步调用结果的回调方法</param>
        public void DelayorderdlvrpropReportQueryAsync(DelayorderdlvrpropReportConditionVO condition, WaitCallback callback)
        {
            // The worker invokes the callback unconditionally, so a null callback or condition is
            // rejected here and the callback is never called.
            if (condition == null || callback == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询订单交收申报交收属性报表数据出错,参数为空");
                return;
            }
            // The state object bundles the callback and condition because QueueUserWorkItem passes
            // one object; the delegate binds to the object overload of the private query.
            WaitCallStateVO stateVo = new WaitCallStateVO();
            stateVo.CallBack = callback;
            stateVo.RequestCondition = condition;
            //调用线程池的QueueUserWorkItem方法实现异步操作
            ThreadPool.QueueUserWorkItem(new WaitCallback(DelayorderdlvrpropReportQuery), stateVo);
        }

        /// <summary>
        /// 异步查询报表操作定义的方法
        /// </summary>
        /// <param name="o">线程参数</param>
        private void DelayorderdlvrpropReportQuery(object o)
        {
            //取线程参数
            WaitCallStateVO vo = o as WaitCallStateVO;
            // Casting to the concrete condition type makes the next line resolve to the typed
            // query overload, not back to this worker.
            DelayorderdlvrpropReportConditionVO condition = (DelayorderdlvrpropReportConditionVO)vo.RequestCondition;
            DelayorderdlvrpropReportQueryResponseVO resVo = DelayorderdlvrpropReportQuery(condition);
            vo.CallBack(resVo);
        }
        #endregion

        #region 查询订单交收申报交收属性报表的业务方法
        /// <summary>
        /// 查询订单交收申报交收属性报表业务方法
        /// </summary>
        /// <param name="condition">输入参数</param>
        /// <returns>返回订单交收申报交收属性报表</returns>
        private DelayorderdlvrpropReportQueryResponseVO DelayorderdlvrpropReportQuery(DelayorderdlvrpropReportConditionVO condition)
        {
            // This check guards both entry points, since each of them ends in this method.
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询订单交收申报交收属性报表数据出错,参数为空");
                return null;
            }
            //获取当前用户信息
            UserInfoVO userVo = CommonMemoryData.GetInstance().GetCurUserInfo();
            // A user without login info has no SessionID, so no request is built.
            if (userVo == null || userVo.UserLogoedInfo == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询订单交收申报交收属性报表数据出错,用户信息为空");
                return null;
            }
            DelayorderdlvrpropReportQueryRequestVO requestVo = new DelayorderdlvrpropReportQueryRequestVO();
            requestVo.UserID = userVo.UserID;
            // Unlike the paged reports, only the order number is sent: no date range, paging or
            // sort fields.
            requestVo.OrderNO = condition.OrderNO;
            requestVo.SessionID = userVo.UserLogoedInfo.SessionID;
            DelayorderdlvrpropReportQueryResponseVO response = null;
            try
            {
                // If the communicate layer returns a different type, the cast throws and the catch
                // returns null.
                response = (DelayorderdlvrpropReportQueryResponseVO)ReportMemoryData.GetInstance().ReportCommunicate.GetRepsonseVOByRequestVO(requestVo);
                // A null response or Result is logged, but the method still returns what it got,
                // possibly null.
                if (response == null || response.Result == null)
                {
                    ReportMemoryData.GetInstance().ReportLogger.Error("查询订单交收申报交收属性报表出错,返回结果为空");
                }
                else if (response.Result.RetCode < 0)
                {
                    //设置提示消息内容
                    ReportMemoryData.GetInstance().SetRetMessage("Report", response.Result);
                    // For a negative RetCode the failing response is still returned, so a non-null
                    // result is not proof of success.
                    ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询订单交收申报交收属性报表失败，RetCode={0},Message={1}", response.Result.RetCode.ToString(), response.Result.RetMessage.ToString()));
                }
                return response;
            } 
            catch (Exception ex)
            {
                // Any exception in the try block, including one from building the log text, is
                // logged and converted to null.
                ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询订单交收申报交收属性报表失败，Message={0}", ex.Message.ToString()));
                return null;
            }
        }
        #endregion
    }
}
