/*
 * Requests one page of a report from the report backend for the current user, with a blocking
 * entry point and a thread-pool entry point that reports through a callback. Each path reaches the
 * typed private query. That query needs a logged-in user, because the session ID is taken from the
 * user's login info. It then forwards the condition's dates, page and sort settings and interprets
 * the returned Result. Failures are logged, not thrown.
 */
using System;
using ReportProtocol;
using System.Threading;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportProtocol.Zenvovel.VO;
using ReportProtocol.Zenvovel.VO.ReportRequestVO;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using SYSCommon;
using SYSCommon.VO.CommonVO;
using ReportService.VO;

namespace ReportService.Service
{
    public class QuoteFundsInfoReportService
    {

        #region 查询报价资金信息报表

        /// <summary>
        /// 查询报价资金信息同步调用服务
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public QuotefundsinfoReportQueryResponseVO QuoteFundsInfoReportQuerySycn(QuotefundsinfoReportConditionVO condition)
        {
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询报价资金信息报表数据出错,参数为空");
                return null;
            }

            return QuoteFundsInfoReportQuery(condition);
        }

        /// <summary>
        /// 查询报价资金信息异步调用服务
        /// </summary>
        /// <param name="condition"></param>
        public void QuoteFundsInfoReportQueryAsync(QuotefundsinfoReportConditionVO condition, WaitCallback callback)
        {
            // A null callback is rejected as well, because the worker invokes it unconditionally
            // and would otherwise fail on the pool thread.
            if (condition == null || callback == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询报价资金信息报表数据出错,参数为空");
                return;
            }

            WaitCallStateVO state = new WaitCallStateVO();
            state.CallBack = callback;

            state.RequestCondition = condition;

            ThreadPool.QueueUserWorkItem(QuoteFundsInfoReportQuery, state);
        }

        private void QuoteFundsInfoReportQuery(object o)
        {
            // The `as` cast yields null for anything but a WaitCallStateVO, and the next line
            // would then throw; only the async method above queues this worker, and it always
            // passes one.
            WaitCallStateVO state = o as WaitCallStateVO;
            QuotefundsinfoReportConditionVO condition = (QuotefundsinfoReportConditionVO)state.RequestCondition;

            QuotefundsinfoReportQueryResponseVO rvo = QuoteFundsInfoReportQuery(condition);

            // Whatever the query produced, null or a response with an error code, is passed to the
            // callback unchanged.
            state.CallBack.Invoke(rvo);
        }

        /// <summary>
        /// 实际调用服务
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        private QuotefundsinfoReportQueryResponseVO QuoteFundsInfoReportQuery(QuotefundsinfoReportConditionVO condition)
        {
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询报价资金信息报表数据出错,参数为空");
                return null;
            }

            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null || userInfo.UserLogoedInfo == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询报价资金信息报表数据出错,用户信息为空");
                return null;
            }

            //构建请求数据
            QuotefundsinfoReportQueryRequestVO rqvo = new QuotefundsinfoReportQueryRequestVO();

            rqvo.UserID = userInfo.UserID;
            rqvo.StartDate = condition.StartDate;
            rqvo.EndDate = condition.EndDate;

            rqvo.Curpage = condition.Curpage;
            rqvo.PageNum = condition.PageNum;
            rqvo.SortDirect = condition.SortDirect;
            rqvo.SortField = condition.SortField;
            // The session ID from the login info goes with every request, alongside the user ID.
            rqvo.SessionID = userInfo.UserLogoedInfo.SessionID;//取SessionID

            //请求数据
            QuotefundsinfoReportQueryResponseVO rvo = null;
            try
            {
                rvo = (QuotefundsinfoReportQueryResponseVO)ReportMemoryData.GetInstance().ReportCommunicate.GetRepsonseVOByRequestVO(rqvo);

                // A null response or null Result is logged, but rvo is still returned below, so a
                // non-null response with no Result can reach the caller.
                if (rvo == null || rvo.Result == null)
                {
                    ReportMemoryData.GetInstance().ReportLogger.Error("查询报价资金信息报表出错,返回结果为空");
                }
                else if (rvo.Result.RetCode < 0)
                {
                    ReportMemoryData.GetInstance().SetRetMessage("Report", rvo.Result);
                    ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询报价资金信息报表失败，RetCode={0},Message={1}", rvo.Result.RetCode, rvo.Result.RetMessage.ToString()));
                }

                // Both success and a negative RetCode reach this return, so callers must inspect
                // Result.RetCode themselves.
                return rvo;
            }
            catch (Exception err)
            {
                // Exceptions from the communicator, the cast or the log formatting in the try are
                // logged by message and turned into null.
                ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询报价资金信息报表失败，Message={0}", err.Message.ToString()));
                return null;
            }
        }

        #endregion
    }
}
