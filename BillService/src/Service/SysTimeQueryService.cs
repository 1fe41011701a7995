/*
 * Asks the server for its system time on behalf of the signed-in user, either on the calling
 * thread or on a pool thread that passes the response to a callback. Unlike the bill services, no
 * path here throws to the caller. A missing user, an empty reply or an exception each ends in a
 * log entry and, where a value is returned, in null or the partial response.
 */
using System;
using System.Threading;

using BillProtocol.Zenvovel.VO.BillRequestVO;
using BillProtocol.Zenvovel.VO.BillResponseVO;
using SYSCommon.VO.CommonVO;

namespace BillService.Service
{
    /// <summary>
    /// 系统时间查询服务类
    /// </summary>
    public class SysTimeQueryService
    {
        #region 公开的方法
        /// <summary>
        /// 同步查询系统时间
        /// </summary>
        /// <returns>返回SysTimeQueryResponseVO类</returns>
        public SysTimeQueryResponseVO QuerySysTimeBySync()
        {
            try
            {
                return this.QuerySysTimeInfo();
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error(string.Format("同步查询系统时间出错:{0}", ex.Message.ToString()));
                // This null, like the null returned for a missing user, means sync callers must
                // check the result before use.
                return null;
            }
        }

        /// <summary>
        /// 异步查询系统时间
        /// </summary>
        /// <param name="callback">查询完成后回调</param>
        public void QuerySysTimeByAsync(WaitCallback callback)
        {
            if (callback == null)
            {
                BillMemoryData.GetInstance().BillLogger.Error("异步查询系统时间出错，参数callback值为空");
                // A null callback is logged and ignored, so the caller gets no exception.
                return;
            }

            WaitCallStateVO waitCallStateVO = new WaitCallStateVO();
            waitCallStateVO.CallBack = callback;
            // RequestCondition is left unset because this query takes no condition.
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.QuerySysTimeInfoState), waitCallStateVO);
        }

        /// <summary>
        /// 查询系统时间覆盖线程池工作状态
        /// </summary>
        /// <param name="o">WaitCallStateVO类</param>
        private void QuerySysTimeInfoState(object o)
        {
            try
            {
                WaitCallStateVO waitCallStateVO = (WaitCallStateVO)o;
                SysTimeQueryResponseVO sysTimeQueryResponseVO = this.QuerySysTimeInfo();
                // The callback receives whatever QuerySysTimeInfo returns, which can be null. If
                // the query or the callback throws, the catch only logs and the callback is not
                // called.
                waitCallStateVO.CallBack(sysTimeQueryResponseVO);
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error(ex.Message.ToString());
            }
        }
        #endregion

        #region 私有方法
        /// <summary>
        /// 查询系统时间
        /// </summary>
        /// <returns>返回SysTimeQueryResponseVO类</returns>
        private SysTimeQueryResponseVO QuerySysTimeInfo()
        {
            UserInfoVO userInfoVO = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfoVO == null)
            {
                BillMemoryData.GetInstance().BillLogger.Error("系统时间查询出错，用户信息为空");
                return null;
            }

            SysTimeQueryRequestVO sysTimeQueryRequestVO = new SysTimeQueryRequestVO();
            sysTimeQueryRequestVO.UserID = userInfoVO.UserID;
            sysTimeQueryRequestVO.SessionID = userInfoVO.UserLogoedInfo.SessionID;
            SysTimeQueryResponseVO sysTimeQueryResponseVO = (SysTimeQueryResponseVO)BillMemoryData.GetInstance().BillCommunicate.GetRepsonseVOByRequestVO(sysTimeQueryRequestVO);

            if (sysTimeQueryResponseVO == null || sysTimeQueryResponseVO.Result == null)
            {
                BillMemoryData.GetInstance().BillLogger.Error("系统时间查询出错，返回包为空");
                // The response is returned even when Result is null, so callers must check both
                // the response and Result before use.
                return sysTimeQueryResponseVO;
            }
            else if (sysTimeQueryResponseVO.Result.RetCode < 0)
            {
                // Unlike the bill services, the server's own RetMessage is logged without an
                // error-code lookup. If it is null, ToString throws, and the callers' catch blocks
                // log that instead.
                BillMemoryData.GetInstance().BillLogger.Error(string.Format("查询系统时间出错:{0}", sysTimeQueryResponseVO.Result.RetMessage.ToString()));
            }

            return sysTimeQueryResponseVO;
        }
        #endregion
    }
}
