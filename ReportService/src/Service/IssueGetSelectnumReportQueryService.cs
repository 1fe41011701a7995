/*
 * Fetches the Selectnum report for the DeliveryApplyID in a condition object. It runs either on
 * the caller's thread or on a thread-pool thread that hands the response to a callback. Both paths
 * end in IssueGetSelectnumReportQueryInfo, which reads the current user from CommonMemoryData,
 * builds the request and sends it through the shared ReportMemoryData communicate object. Problems
 * go to the shared report logger and come back as null; a negative RetCode is stored under
 * "IssueDelivery" while the response is still returned.
 */
using System;
using System.Threading;

using SYSCommon.VO.CommonVO;

using ReportService.VO;

using ReportProtocol.Zenvovel.VO.ReportRequestVO;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SYSCommon;

namespace ReportService.Service
{
    public class IssueGetSelectnumReportQueryService
    {
        /// <summary>
        ///  同步获取交收所选号报表
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public IssueGetSelectnumReportQueryResponseVO IssueGetSelectnumReportQueryBySync(IssueGetSelectnumReportQueryConditionVO condition)
        {
            // A null condition is logged and answered with null before any user lookup or backend
            // call.
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("同步获取交收所选号出错，参数condition值为null");
                return null;
            }
            // Exceptions from the query become a logged null result here, for example a failed
            // response cast or a user whose UserLogoedInfo is null.
            try
            {
                return IssueGetSelectnumReportQueryInfo(condition);
            }
            catch (Exception ex)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("同步获取交收所选号出错:{0}", ex.Message.ToString()));
                return null;
            }
        }

        /// <summary>
        /// Returns at once. The query runs later, and the callback is invoked on a thread-pool
        /// thread, not on the caller's thread.
        /// </summary>
        public void IssueGetSelectnumReportQueryByAsync(IssueGetSelectnumReportQueryConditionVO condition, WaitCallback callback)
        {
            if (condition == null || callback == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("异步获取交收所选号出错，参数为null");
                return;
            }
            WaitCallStateVO state = new WaitCallStateVO();
            state.RequestCondition = condition;
            state.CallBack = callback;
            ThreadPool.QueueUserWorkItem(new WaitCallback(IssueGetSelectnumReportQueryInfoState), state);
        }

        private void IssueGetSelectnumReportQueryInfoState(object o)
        {
            // Any exception, including one thrown by the callback, is caught here and only its
            // message is logged, so nothing escapes onto the thread-pool thread.
            try
            {
                WaitCallStateVO state = (WaitCallStateVO)o;
                IssueGetSelectnumReportQueryConditionVO searchCondition = (IssueGetSelectnumReportQueryConditionVO)state.RequestCondition;
                IssueGetSelectnumReportQueryResponseVO repsonse = IssueGetSelectnumReportQueryInfo(searchCondition);
                // A failed query yields null, so the callback must handle null as well as a
                // response with a negative RetCode.
                state.CallBack(repsonse as ResponseVO);
            }
            catch (Exception ex)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error(ex.Message.ToString());
            }
        }

        /// <summary>
        /// 查询交收所选号信息
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        private IssueGetSelectnumReportQueryResponseVO IssueGetSelectnumReportQueryInfo(IssueGetSelectnumReportQueryConditionVO condition)
        {
            //用户信息
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            // Only the user object is checked here. A null UserLogoedInfo throws at the SessionID
            // line, and the caller's catch turns that into null.
            if (userInfo == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("交收所选号查询出错，用户信息为空");
                return null;
            }

            //请求VO
            IssueGetSelectnumReportQueryRequestVO requestVO = new IssueGetSelectnumReportQueryRequestVO();
            requestVO.UserID = userInfo.UserID;
            requestVO.DeliveryApplyID = condition.DeliveryApplyID;
            requestVO.SessionID = userInfo.UserLogoedInfo.SessionID.ToString();

            //收到返回包
            IssueGetSelectnumReportQueryResponseVO repsonseData = (IssueGetSelectnumReportQueryResponseVO)ReportMemoryData.GetInstance().
                ReportCommunicate.GetRepsonseVOByRequestVO(requestVO);

            // A response whose Result is null throws at the RetCode check and reaches the caller's
            // catch.
            if (repsonseData == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("交收所选号查询出错，返回包为空");
                return null;
            }
            else if (repsonseData.Result.RetCode < 0)
            {
                // Any RetCode below zero counts as failure: -1 is stored under "IssueDelivery" and
                // logged, while 0 passes silently. Either way the response is returned, so callers
                // must check Result.RetCode themselves.
                ReportMemoryData.GetInstance().SetRetMessage("IssueDelivery", repsonseData.Result);
                ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("交收所选号查询出错：{0}({1})", repsonseData.Result.RetMessage, repsonseData.Result.RetCode.ToString()));
            }
            return repsonseData;

        }
    }
}
