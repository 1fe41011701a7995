/*
 * Fetches market information for the logged-in user from the "DirectsellTrader" communicator,
 * either on the calling thread or on a thread-pool thread that passes the result to a callback.
 * Both entry points run the same private query. That query checks the session, sends the request
 * and filters out failed replies. On success it copies the profit-and-loss calculation type into
 * the shared CommonMemoryData and returns the response. Failures are logged and give null rather
 * than an exception.
 */
namespace DirectsellService.Service.DirectsellTradeService
{
    #region 命名空间

    using System;
    using System.Threading;

    using CommunicateInterface.Zenvovel.VO.XmlVO;

    using DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellTradeRequestVO;
    using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO;

    using SYSCommon;
    using SYSCommon.VO.CommonVO;

    #endregion

    /// <summary>
    /// 市场信息查询服务
    /// </summary>
    public class MarketInfoQueryService
    {
        #region 方法

        #region 业务处理方法

        #region 同步查询

        /// <summary>
        /// 市场信息查询By同步
        /// </summary>
        /// <returns></returns>
        public MarketInfoQueryResponseVO MarketInfoQueryBySync()
        {
            // Exceptions from the query, such as a missing communicator entry or a failed cast,
            // are logged here, so the caller only ever sees a response or null.
            try
            {
                return this.MarketInfoQuery();
            }
            catch (Exception ex)
            {
                //异常信息记录到日志中
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(
                    string.Format("同步查询市场信息失败：{0}", ex.Message.ToString()));

                return null;
            }
        }

        #endregion

        #region 异步查询

        /// <summary>
        /// 市场信息查询By异步
        /// </summary>
        /// <param name="waitCallback"></param>
        public void MarketInfoQueryByAsync(WaitCallback waitCallback)
        {
            // A null callback is logged and ignored, so no work is queued.
            if (waitCallback == null)
            {
                //异常信息记录到日志中
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("异步查询市场信息出错,参数为空");
                return;
            }

            //回调信息封装对象
            WaitCallStateVO waitCallState = new WaitCallStateVO();
            waitCallState.CallBack = waitCallback;

            //请求市场信息By异步
            ThreadPool.QueueUserWorkItem(this.MarketInfoQueryCallback, waitCallState);
        }

        /// <summary>
        /// 请求市场信息By异步回调方法
        /// </summary>
        /// <param name="o"></param>
        private void MarketInfoQueryCallback(object o)
        {
            // The callback is invoked inside this try, so an exception from the caller's own
            // handler is also logged here. If the query itself throws, the callback is never
            // called.
            try
            {
                (o as WaitCallStateVO).CallBack.Invoke(this.MarketInfoQuery());
            }
            catch (Exception ex)
            {
                //异常信息记录到日志中
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// 市场信息查询
        /// </summary>
        /// <returns></returns>
        private MarketInfoQueryResponseVO MarketInfoQuery()
        {
            //获取当前登录用户信息
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            // Both the logged-in user and the in-memory user data must exist before any request is
            // sent.
            if (userInfo == null)
            {
                //异常信息记录到日志中
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("查询市场信息出错,用户信息为空");
                return null;
            }
            else if (DirectsellMemoryData.GetInstance().GetUserDataInfo() == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("查询市场信息出错，内存中没有用户数据");
                return null;
            }

            //查询请求
            MarketInfoQueryRequestVO request = new MarketInfoQueryRequestVO();
            request.UserID = userInfo.UserID;
            // A missing UserLogoedInfo throws here, and the public callers catch it.
            request.SessionID = userInfo.UserLogoedInfo.SessionID;

            //返回信息包
            MarketInfoQueryResponseVO response =
                (MarketInfoQueryResponseVO)
                DirectsellMemoryData.GetInstance().
                DirectsellCommunicates["DirectsellTrader"].GetRepsonseVOByRequestVO(request);

            // A null reply or a negative RetCode gives null. A negative code counts as a
            // server-side failure, and its Result is stored through SetRetMessage. Zero and
            // positive codes count as success.
            if (response == null)
            {
                //异常信息记录到日志中
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("查询市场信息失败,返回的信息为空");
                return null;
            }
            else if (response.Result.RetCode < 0)
            {
                //设置错误信息
                DirectsellMemoryData.GetInstance().SetRetMessage(response.Result);

                //异常信息记录到日志中
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(
                    string.Format("查询市场信息出错：{0}", response.Result.RetMessage.ToString()));

                return null;
            }

            //赋值给盈亏计算方式
            CommonMemoryData.GetInstance().PLCountType = response.Result.PLCountType;

            // Only a successful reply reaches this point, so only successful queries update the
            // shared PLCountType. Failed queries leave the previous value in place.
            return response;
        }

        #endregion

        #endregion
    }
}
