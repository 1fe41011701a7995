/*
 * Sends a paged, sorted report query for the logged-in user and returns the typed reply, either
 * synchronously or through a callback run on a thread-pool thread. The request takes its dates,
 * page and sort fields from a ReactDeliveryConditionVO, and its user and session IDs from the
 * login state. Checks, logging and failure handling all sit in one private query method used by
 * both entry points.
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
    /// 现货应价交收报表服务
    /// </summary>
    public class ReactDeliveryReportService
    {
        #region 模拟同步方式服务 1

        /// <summary>
        /// A null return means a null condition, no logged-in user, a null reply or an exception. A
        /// non-null reply still needs its Result checked.
        /// </summary>
        public ReactDeliveryReportQueryResponseVO ReactDeliveryReportQuerySycn(ReactDeliveryConditionVO condition)
        {
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询现货应价交收报表数据出错,参数为空");
                return null;
            }

            return ReactDeliveryReportQuery(condition);
        }

        #endregion

        #region 模拟异步方式服务 1

        public void ReactDeliveryReportQueryAsync(ReactDeliveryConditionVO condition, WaitCallback callback)
        {
            if (condition == null || callback == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询现货应价交收报表数据出错,参数为空");
                return;
            }

            WaitCallStateVO reqCond = new WaitCallStateVO();
            reqCond.CallBack = callback;
            reqCond.RequestCondition = condition;

            // WaitCallback takes an object parameter, so this binds to the Object overload of
            // ReactDeliveryReportQuery, which then calls the typed one.
            ThreadPool.QueueUserWorkItem(new WaitCallback(ReactDeliveryReportQuery), reqCond);
        }

        private void ReactDeliveryReportQuery(Object o)
        {
            WaitCallStateVO wcs = o as WaitCallStateVO;
            ReactDeliveryConditionVO condition = (ReactDeliveryConditionVO)wcs.RequestCondition;
            ReactDeliveryReportQueryResponseVO reportResponse = ReactDeliveryReportQuery(condition);

            // Invoked with the reply or null on a pool thread; callers must handle null and any
            // thread affinity themselves.
            wcs.CallBack(reportResponse);
        }

        #endregion

        #region 内部调用的方法 1

        private ReactDeliveryReportQueryResponseVO ReactDeliveryReportQuery(ReactDeliveryConditionVO condition)
        {
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询现货应价交收报表数据出错,参数为空");
                return null;
            }

            // The user and session are read at call time, so a query queued before a logout can
            // find no user and return null.
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null || userInfo.UserLogoedInfo == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询现货应价交收报表数据出错,用户信息为空");
                return null;
            }

            ReactDeliveryReportQueryRequestVO reqReactDeliveryQuery = new ReactDeliveryReportQueryRequestVO();
            reqReactDeliveryQuery.UserID = userInfo.UserID;
            reqReactDeliveryQuery.StartDate = condition.StartDate;
            reqReactDeliveryQuery.EndDate = condition.EndDate;
            reqReactDeliveryQuery.Curpage = condition.Curpage;
            reqReactDeliveryQuery.PageNum = condition.PageNum;
            reqReactDeliveryQuery.SortDirect = condition.SortDirect;
            reqReactDeliveryQuery.SortField = condition.SortField;
            reqReactDeliveryQuery.SessionID = userInfo.UserLogoedInfo.SessionID;

            ReactDeliveryReportQueryResponseVO resReactDeliveryQuery = null;

            try
            {
                resReactDeliveryQuery = (ReactDeliveryReportQueryResponseVO)ReportMemoryData.GetInstance().ReportCommunicate.GetRepsonseVOByRequestVO(reqReactDeliveryQuery);
                // Covers both a null reply and a reply without Result; the reply itself is
                // returned either way.
                if (resReactDeliveryQuery == null || resReactDeliveryQuery.Result == null)
                {
                    ReportMemoryData.GetInstance().ReportLogger.Error("查询现货应价交收报表出错,返回结果为空");
                    return resReactDeliveryQuery;
                }

                // Negative RetCode means the server rejected the query; that case is logged and
                // recorded but not turned into null.
                if (resReactDeliveryQuery.Result.RetCode < 0)
                {
                    ReportMemoryData.GetInstance().SetRetMessage("Report", resReactDeliveryQuery.Result);
                    ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询现货应价交收报表失败，RetCode={0},Message={1}", resReactDeliveryQuery.Result.RetCode, resReactDeliveryQuery.Result.RetMessage.ToString()));
                }

                // Success and server-side failure both return here, so callers must tell them
                // apart by Result.RetCode.
                return resReactDeliveryQuery;

            }
            catch (Exception ex)
            {
                // Exceptions from sending, the cast or reading RetMessage are logged by message
                // and reported as null.
                ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询现货应价交收报表失败，Message={0}", ex.Message.ToString()));
                return null;
            }
        }

        #endregion

    }
}
