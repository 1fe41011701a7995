/*
 * Sends a query that needs no input from the caller: the request carries only the logged-in user's
 * ID and session ID and goes through BillMemoryData's BillCommunicate. The sync and async entry
 * points share the private BillUnregisterQuery. Errors are logged rather than thrown, and the
 * async path hands the reply to a WaitCallback from a thread-pool thread.
 */
namespace BillService.Service
{
    #region
    using BillProtocol.Zenvovel.VO.BillRequestVO;
    using BillProtocol.Zenvovel.VO.BillResponseVO;
    using SYSCommon;
    using SYSCommon.VO.CommonVO;
    using System;
    using System.Threading;
    #endregion

    /// <summary>
    /// 类名称：BillUnregisterQueryService
    /// 类描述：仓单录入查询相关服务
    /// 创建时间：2011/06/12
    /// </summary>
    public class BillUnregisterQueryService
    {
        #region 录入仓单查询相关处理
        /// <summary>
        /// 方法名：BillUnregisterQueryBySync
        /// 描述：同步录入仓单查询相关
        /// 传入参数：无
        /// 返回值：BillUnregisterQueryResponseVO：仓单录入查询相关返回包
        /// 创建时间：2011/06/12
        /// </summary>
        public BillUnregisterQueryResponseVO BillUnregisterQueryBySync()
        {
            // Exceptions are logged and turned into an empty response. A null from
            // BillUnregisterQuery, such as when no user is logged in, is returned as null.
            try
            {
                BillUnregisterQueryResponseVO billUnregisterQueryResponseVO = this.BillUnregisterQuery();

                return billUnregisterQueryResponseVO;
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error(ex.Message.ToString());
                return new BillUnregisterQueryResponseVO();
            }
        }

        /// <summary>
        /// 方法名：BillUnregisterQueryByAsync
        /// 描述：异步录入仓单查询相关
        /// 传入参数：callback：异步查询仓单录入回调方法
        /// 返回值：无
        /// 创建时间：2011/06/12
        /// </summary>
        public void BillUnregisterQueryByAsync(WaitCallback callback)
        {
            if (callback == null)
            {
                throw new ArgumentException("异步录入仓单查询相关出错，参数callback值为空");
            }

            // No condition is needed, so RequestCondition on the state object stays unset and only
            // the callback is carried to the pool thread.
            WaitCallStateVO waitCallStateVO = new WaitCallStateVO();
            waitCallStateVO.CallBack = callback;

            WaitCallback waitCallback = new WaitCallback(this.BillUnregisterQueryState);
            ThreadPool.QueueUserWorkItem(waitCallback, waitCallStateVO);
        }

        /// <summary>
        /// 方法名：BillUnregisterQueryState
        /// 描述：异步仓单录入查询状态方法
        /// 传入参数：o：异步查询参数
        /// 返回值：无
        /// 创建时间：2011/06/12
        /// </summary>
        private void BillUnregisterQueryState(object o)
        {
            // The catch stops an exception from escaping the pool thread. If the exception occurs
            // before the callback runs, the callback is never called and the failure is visible
            // only in the log.
            try
            {
                WaitCallStateVO waitCallStateVO = (WaitCallStateVO)o;
                BillUnregisterQueryResponseVO billUnregisterQueryResponseVO = this.BillUnregisterQuery();
                waitCallStateVO.CallBack(billUnregisterQueryResponseVO);
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error(ex.Message.ToString());
            }
        }

        /// <summary>
        /// 方法名：BillUnregisterQuery
        /// 描述：录入仓单查询相关
        /// 传入参数：无
        /// 返回值：BillUnregisterQueryResponseVO：仓单录入查询相关返回包
        /// 创建时间：2011/06/12
        /// </summary>
        private BillUnregisterQueryResponseVO BillUnregisterQuery()
        {
            // Without a current user the query is not sent and null is returned.
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                BillMemoryData.GetInstance().BillLogger.Error("录入仓单查询相关信息查询出错，用户信息为空");
                return null;
            }

            BillUnregisterQueryRequestVO billUnregisterQueryRequestVO = new BillUnregisterQueryRequestVO();
            billUnregisterQueryRequestVO.UserID = userInfo.UserID;
            billUnregisterQueryRequestVO.SessionID = userInfo.UserLogoedInfo.SessionID;

            BillUnregisterQueryResponseVO billUnregisterQueryResponseVO = (BillUnregisterQueryResponseVO)BillMemoryData.GetInstance().BillCommunicate.GetRepsonseVOByRequestVO(billUnregisterQueryRequestVO);
            // A null response, or one missing Result, is logged and handed back as it is.
            if ((billUnregisterQueryResponseVO == null) || (billUnregisterQueryResponseVO.Result == null))
            {
                BillMemoryData.GetInstance().BillLogger.Error("录入仓单查询相关信息查询出错，返回包为空");
                return billUnregisterQueryResponseVO;
            }

            // A negative RetCode is only logged. The response still goes back so the caller can
            // act on RetCode and RetMessage.
            if (billUnregisterQueryResponseVO.Result.RetCode < 0)
            {
                BillMemoryData.GetInstance().BillLogger.Error(string.Format("录入仓单查询相关信息出错:{0}", billUnregisterQueryResponseVO.Result.RetMessage.ToString()));
            }

            return billUnregisterQueryResponseVO;
        }
        #endregion
    }
}
