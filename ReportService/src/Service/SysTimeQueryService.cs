/*
 * Asks the server for its system time on behalf of the logged-in user, either blocking or on a
 * thread-pool thread. Both paths end in QuerySysTimeInfo. It takes the user from the
 * CommonMemoryData singleton and builds a request from the user ID and session. It then sends the
 * request through ReportMemoryData's shared ReportCommunicate. Failures are logged and come back
 * as null or as an error-coded response, not as exceptions.
 */
using System;
using System.Threading;
using SYSCommon.VO.CommonVO;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using ReportProtocol.Zenvovel.VO.ReportRequestVO;

namespace ReportService.Service
{
    public class SysTimeQueryService
    {
        public SysTimeQueryResponseVO QuerySysTimeBySync()
        {
            // Any exception on the request path is logged and becomes a null result, so callers
            // must check for null.
            try
            {
                return QuerySysTimeInfo();
            }
            catch (System.Exception ex)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("同步查询系统时间出错:{0}", ex.Message.ToString()));
                return null;
            }
        }

        public void QuerySysTimeByAsync(WaitCallback callback)
        {
            if (callback == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("异步查询系统时间出错，参数callback值为空");
            }
            WaitCallStateVO state = new WaitCallStateVO();
            state.CallBack = callback;
            // The method returns at once; the worker later runs on a pool thread and hands the
            // response to the callback stored in the state object.
            ThreadPool.QueueUserWorkItem(new WaitCallback(QuerySysTimeInfoState), state);
        }

        private void QuerySysTimeInfoState(object o)
        {
            try
            {
                WaitCallStateVO s = (WaitCallStateVO)o;

                SysTimeQueryResponseVO result = this.QuerySysTimeInfo();
                // The callback may receive null or a response with a negative RetCode. An
                // exception in this block is logged and ends the work item.
                s.CallBack.Invoke(result);
            }
            catch (System.Exception ex)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error(ex.Message.ToString());
                return;
            }
        }

        private SysTimeQueryResponseVO QuerySysTimeInfo()
        {
            UserInfoVO curUser = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();//获取用户信息
            if (curUser == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("系统时间查询出错，用户信息为空");
                return null;
            }
            SysTimeQueryRequestVO request = new SysTimeQueryRequestVO();
            request.UserID = curUser.UserID;
            request.SessionID = curUser.UserLogoedInfo.SessionID;
            SysTimeQueryResponseVO response = (SysTimeQueryResponseVO)ReportMemoryData.GetInstance().ReportCommunicate.GetRepsonseVOByRequestVO(request);
            // A missing response or Result is logged but still passed back unchanged to the
            // caller.
            if (response == null || response.Result == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("系统时间查询出错，返回包为空");
                return response;
            }
            // A negative RetCode, e.g. -1, is only logged; the response is still returned so the
            // caller can read the error.
            if (response.Result.RetCode < 0)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询系统时间出错:{0}", response.Result.RetMessage.ToString ()));
            }
            return response;
        }
    }
}
