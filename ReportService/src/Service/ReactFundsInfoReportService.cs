/*
 * Queries a paged, sorted report for the logged-in user over a date range, using that user's ID
 * and session, and returns the reply through a blocking call or an asynchronous callback. The
 * Async method packs its arguments into a WaitCallStateVO for the thread pool. The pool worker
 * unpacks them and calls the same private query method as the Sycn method. That method logs every
 * failure, records negative results in ReportMemoryData and converts thrown exceptions to null.
 */
using System;
using System.Threading;

using SYSCommon;
using SYSCommon.VO;
using SYSCommon.VO.CommonVO;

using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using ReportProtocol.Zenvovel.VO.ReportRequestVO;
using ReportService.VO;

namespace ReportService.Service
{
    /// <summary>
    /// 现货应价资金信息报表服务
    /// </summary>
    public class ReactFundsInfoReportService
    {
        #region 模拟同步方式服务 1

        public ReactFundsInfoReportQueryResponseVO ReactFundsInfoReportQuerySycn(ReactFundsInfoReportConditionVO condition)
        {
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询现货应价资金信息报表数据出错,参数为空");
                return null;
            }

            return ReactFundsInfoReportQuery(condition);
        }

        #endregion

        #region 模拟异步方式服务 1

        /// <summary>
        /// The callback is called later on a pool thread; with a null condition or callback nothing
        /// is queued and no callback follows.
        /// </summary>
        public void ReactFundsInfoReportQueryAsync(ReactFundsInfoReportConditionVO condition, WaitCallback callback)
        {
            if (condition == null || callback == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询现货应价资金信息报表数据出错,参数为空");
                return;
            }

            WaitCallStateVO reqCond = new WaitCallStateVO();
            reqCond.CallBack = callback;
            reqCond.RequestCondition = condition;

            ThreadPool.QueueUserWorkItem(new WaitCallback(ReactFundsInfoReportQuery), reqCond);
        }

        /// <summary>
        /// Unpacks the state object, casts RequestCondition to ReactFundsInfoReportConditionVO,
        /// runs the shared query and passes its result to the stored callback.
        /// </summary>
        private void ReactFundsInfoReportQuery(Object o)
        {
            WaitCallStateVO wcs = o as WaitCallStateVO;
            ReactFundsInfoReportConditionVO condition = (ReactFundsInfoReportConditionVO)wcs.RequestCondition;
            ReactFundsInfoReportQueryResponseVO reportResponse = ReactFundsInfoReportQuery(condition);

            wcs.CallBack(reportResponse);
        }

        #endregion

        #region 内部调用的方法 1

        /// <summary>
        /// Rechecks the condition, so a null condition yields a logged null on both entry paths.
        /// </summary>
        private ReactFundsInfoReportQueryResponseVO ReactFundsInfoReportQuery(ReactFundsInfoReportConditionVO condition)
        {
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询现货应价资金信息报表数据出错,参数为空");
                return null;
            }

            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null || userInfo.UserLogoedInfo == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询现货应价资金信息报表数据出错,用户信息为空");
                return null;
            }

            ReactFundsInfoReportQueryRequestVO reqReactFundsInfoReportQuery = new ReactFundsInfoReportQueryRequestVO();
            reqReactFundsInfoReportQuery.UserID = userInfo.UserID;
            reqReactFundsInfoReportQuery.StartDate = condition.StartDate;
            reqReactFundsInfoReportQuery.EndDate = condition.EndDate;
            reqReactFundsInfoReportQuery.Curpage = condition.Curpage;
            reqReactFundsInfoReportQuery.PageNum = condition.PageNum;
            reqReactFundsInfoReportQuery.SortDirect = condition.SortDirect;
            reqReactFundsInfoReportQuery.SortField = condition.SortField;
            // The session ID is taken from the login details checked above; without them this line
            // is never reached.
            reqReactFundsInfoReportQuery.SessionID = userInfo.UserLogoedInfo.SessionID;

            ReactFundsInfoReportQueryResponseVO resReactFundsInfoReportQuery = null;

            try
            {
                // The cast requires the communicator to return a
                // ReactFundsInfoReportQueryResponseVO; anything else throws into the catch.
                resReactFundsInfoReportQuery = (ReactFundsInfoReportQueryResponseVO)ReportMemoryData.GetInstance().ReportCommunicate.GetRepsonseVOByRequestVO(reqReactFundsInfoReportQuery);
                if (resReactFundsInfoReportQuery == null || resReactFundsInfoReportQuery.Result == null)
                {
                    ReportMemoryData.GetInstance().ReportLogger.Error("查询现货应价资金信息报表出错,返回结果为空");
                    // Returns the reply as it came, which may be non-null with a null Result.
                    return resReactFundsInfoReportQuery;
                }

                if (resReactFundsInfoReportQuery.Result.RetCode < 0)
                {
                    // Stores the failed Result under the key "Report" in ReportMemoryData, then
                    // logs the code and message.
                    ReportMemoryData.GetInstance().SetRetMessage("Report", resReactFundsInfoReportQuery.Result);
                    ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询现货应价资金信息报表失败，RetCode={0},Message={1}", resReactFundsInfoReportQuery.Result.RetCode, resReactFundsInfoReportQuery.Result.RetMessage.ToString()));
                }

                return resReactFundsInfoReportQuery;

            }
            catch (Exception ex)
            {
                // Any exception here is logged by message alone and becomes a null return to both
                // entry points.
                ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询现货应价资金信息报表失败，Message={0}", ex.Message.ToString()));
                return null;
            }
        }

        #endregion

    }
}
