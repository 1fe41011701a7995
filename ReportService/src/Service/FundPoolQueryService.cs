/*
 * Fetches the fund pool data for the logged-in user, either by blocking in FundPoolQueryQuerySycn
 * or on a thread-pool worker that passes the result to a callback. Both paths end in
 * FundPoolQuery. It builds a request from the user ID and session held in CommonMemoryData and
 * sends it through the ReportCommunicate channel of the ReportMemoryData singleton. Every failure
 * is written to ReportLogger. The class has no fields, so each call depends only on those
 * singletons.
 */
using System;

using SYSCommon.VO.CommonVO;
using CommunicateInterface;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using System.Threading;
using ReportProtocol.Zenvovel.VO.ReportRequestVO;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using SYSCommon;

namespace ReportService.Service
{
    /// <summary>
    /// 资金池服务类
    /// </summary>
    public class FundPoolQueryService
    {
        #region 查询资金池

        /// <summary>
        /// 查询资金池数据（同步方式）
        /// </summary>
        /// <returns>资金池查询服务端返回的对象信息</returns>
        public FundPoolQueryResponseVO FundPoolQueryQuerySycn()
        {
            return FundPoolQuery();
        }

        /// <summary>
        /// 查询资金池数据（异步方式）
        /// </summary>
        /// <param name="callback">回调函数</param>
        public void FundPoolQueryAsync(WaitCallback callback)
        {
            // The state object carries only the callback. This query takes no condition, so
            // RequestCondition is never set.
            WaitCallStateVO callstate = new WaitCallStateVO();
            callstate.CallBack = callback;
            // Returns as soon as the work item is queued. The callback runs later on a pool
            // thread.
            System.Threading.ThreadPool.QueueUserWorkItem(this.FundPoolReportQuery, callstate);
        }

        ///<summary>
        /// 多线程查询资金池请求处理
        ///</summary>
        ///<param name="o">回调函数参数</param>
        private void FundPoolReportQuery(object o)
        {
            WaitCallStateVO callstate = o as WaitCallStateVO;
            FundPoolQueryResponseVO response = FundPoolQuery();
            // The callback receives the result typed as object. It must cast it back to
            // FundPoolQueryResponseVO and handle null, which FundPoolQuery returns on a missing
            // user or an exception.
            callstate.CallBack(response);
        }

        /// <summary>
        /// 查询资金池数据的具体实现
        /// </summary>
        /// <returns>资金池查询服务端返回的信息</returns>
        private FundPoolQueryResponseVO FundPoolQuery()
        {
            // On the async path the user is read when the pool thread runs, not when the work was
            // queued.
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null || userInfo.UserLogoedInfo == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询资金池数据出错,用户信息为空");
                return null;
            }

            FundPoolQueryRequestVO request = new FundPoolQueryRequestVO();
            request.UserID = userInfo.UserID;
            request.SessionID = userInfo.UserLogoedInfo.SessionID;

            FundPoolQueryResponseVO response = null;
            try
            {
                response = (FundPoolQueryResponseVO)ReportMemoryData.GetInstance().ReportCommunicate.
                          GetRepsonseVOByRequestVO((RequestVO)request);
                // A response with a null Result or a negative RetCode is only logged and is still
                // returned, so callers must check Result themselves. A RetCode of 0 or above is
                // passed back without logging.
                if (response == null || response.Result == null)
                {
                    ReportMemoryData.GetInstance().ReportLogger.Error("查询资金池数据出错,返回结果为空");
                }
                else if (response.Result.RetCode < 0)
                {
                    ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询资金池数据失败，RetCode={0},Message={1}",
                        response.Result.RetCode, response.Result.RetMessage.ToString()));
                }

                return response;
            }
            catch (Exception ex)
            {
                // Catches failures of the send and of the cast to FundPoolQueryResponseVO, so the
                // caller gets null instead of an exception.
                ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询资金池数据失败，Message={0}", ex.Message.ToString()));
                return null;
            }
        }

        #endregion

    }
}
