/*
 * Requests the delivery holding detail report for the logged-in user over a date range, one page
 * at a time and sorted as the condition asks. The synchronous method and the async thread-pool
 * worker both delegate to one private typed query. That query combines the current user's ID and
 * SessionID with the condition fields and sends them through ReportMemoryData.ReportCommunicate.
 * In the async path a WaitCallStateVO carries the condition and callback, and the callback
 * receives the response or null.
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
    /// 订单交收持仓报表的业务类
    /// </summary>
    public class DlvrholddetailReportService
    {
        #region 同步订单交收持仓报表的业务方法
        /// <summary>
        /// 同步订单交收持仓报表业务方法
        /// </summary>
        /// <param name="condition">输入参数</param>
        /// <returns>返回订单交收持仓报表</returns>
        public DlvrholddetailReportQueryResponseVO DlvrholddetailReportQuerySycn(DlvrholddetailReportConditionVO condition)
        {
            // Null condition: logged, null returned, no request sent.
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询订单交收持仓报表数据出错,参数为空");
                return null;
            }
            return DlvrholddetailReportQuery(condition);
        }
        #endregion

        #region 异步订单交收持仓报表的业务方法
        /// <summary>
        /// 异步订单交收持仓报表业务方法
        /// </summary>
        /// <param name="condition">输入参数</param>
        /// <param name="callback">返回异步调用结果的回调方法</param>
        public void DlvrholddetailReportQueryAsync(DlvrholddetailReportConditionVO condition, WaitCallback callback)
        {
            // The callback is checked here because the worker calls it without testing; a rejected
            // call is only logged and the callback never fires.
            if (condition == null || callback == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询订单交收持仓报表数据出错,参数为空");
                return;
            }
            // The delegate built below binds to the object overload of the private query, since
            // that is the only overload taking a single object.
            WaitCallStateVO stateVo = new WaitCallStateVO();
            stateVo.CallBack = callback;
            stateVo.RequestCondition = condition;
            //调用线程池的QueueUserWorkItem方法实现异步操作
            ThreadPool.QueueUserWorkItem(new WaitCallback(DlvrholddetailReportQuery), stateVo);
        }

        /// <summary>
        /// 异步查询报表操作定义的方法
        /// </summary>
        /// <param name="o">线程参数</param>
        private void DlvrholddetailReportQuery(object o)
        {
            //取线程参数
            WaitCallStateVO vo = o as WaitCallStateVO;
            // After this cast the following call resolves to the typed overload, so the worker
            // does not call itself.
            DlvrholddetailReportConditionVO condition = (DlvrholddetailReportConditionVO)vo.RequestCondition;
            DlvrholddetailReportQueryResponseVO resVo = DlvrholddetailReportQuery(condition);
            // The callback runs on the pool thread, with null when any step of the query failed.
            vo.CallBack(resVo);
        }
        #endregion

        #region 查询订单交收持仓报表的业务方法
        /// <summary>
        /// 查询订单交收持仓报表业务方法
        /// </summary>
        /// <param name="condition">输入参数</param>
        /// <returns>返回订单交收持仓报表</returns>
        private DlvrholddetailReportQueryResponseVO DlvrholddetailReportQuery(DlvrholddetailReportConditionVO condition)
        {
            // Both paths reach this method, so the null check here covers each of them.
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询订单交收持仓报表数据出错,参数为空");
                return null;
            }
            //获取当前用户信息
            UserInfoVO userVo = CommonMemoryData.GetInstance().GetCurUserInfo();
            // The SessionID comes from UserLogoedInfo, so a user without it cannot be queried and
            // null is returned.
            if (userVo == null || userVo.UserLogoedInfo == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询订单交收持仓报表数据出错,用户信息为空");
                return null;
            }
            // The date range, current page, page size and sort direction and field are copied
            // unchanged from the condition; nothing here validates them.
            DlvrholddetailReportQueryRequestVO requestVo = new DlvrholddetailReportQueryRequestVO();
            requestVo.UserID = userVo.UserID;
            requestVo.StartDate = condition.StartDate;
            requestVo.EndDate = condition.EndDate;
            requestVo.Curpage = condition.Curpage;
            requestVo.PageNum = condition.PageNum;
            requestVo.SortDirect = condition.SortDirect;
            requestVo.SortField = condition.SortField;
            requestVo.SessionID = userVo.UserLogoedInfo.SessionID;
            DlvrholddetailReportQueryResponseVO response = null;
            try
            {
                // A response of another type makes this cast throw, and the catch turns it into
                // null.
                response = (DlvrholddetailReportQueryResponseVO)ReportMemoryData.GetInstance().ReportCommunicate.GetRepsonseVOByRequestVO(requestVo);
                // A missing response or Result is logged only; the same value, possibly null, is
                // still returned below.
                if (response == null || response.Result == null)
                {
                    ReportMemoryData.GetInstance().ReportLogger.Error("查询订单交收持仓报表出错,返回结果为空");
                }
                else if (response.Result.RetCode < 0)
                {
                    //设置提示消息内容
                    ReportMemoryData.GetInstance().SetRetMessage("Report", response.Result);
                    // The failing response is returned as well, so callers tell success from
                    // failure by Result.RetCode, not by null.
                    ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询订单交收持仓报表失败，RetCode={0},Message={1}", response.Result.RetCode.ToString(), response.Result.RetMessage.ToString()));
                }
                return response;
            } 
            catch (Exception ex)
            {
                // Whatever throws inside the try, including the log formatting above, ends here as
                // a logged message and a null result.
                ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询订单交收持仓报表失败，Message={0}", ex.Message.ToString()));
                return null;
            }
        }
        #endregion
    }
}
