/*
 * Sends a lock-hold request over the DirectsellTrader channel for the logged-in user, with the
 * caller's CommodityID and Quantity, and returns the server's response. The synchronous call
 * returns the response directly. The asynchronous call queues the work on the thread pool and
 * passes the response to a WaitCallback. Nothing is cached and no lock is taken.
 */
using System;
using System.Threading;

using SYSCommon;
using SYSCommon.VO.CommonVO;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellTradeRequestVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;

using DirectsellService.VO;
using DirectsellService.VO.DirectsellTradeVO;
using DirectsellService.Enum;

namespace DirectsellService.Service.DirectsellTradeService
{
    #region 发送锁仓请求
    /// <summary>
    /// 发送锁仓请求
    /// </summary>
    public class LockHoldRecordService
    {
        #region 发送锁仓请求
        /// <summary>
        /// 锁仓申请同步请求
        /// </summary>
        /// <param name="req">锁仓申请对象</param>
        /// <returns></returns>
        public LockHoldRecordResponseVO LockHoldRecordBySync(LockHoldRecordRequestVO req)
        {
            // Exceptions are logged and returned as null. This includes the NullReferenceException
            // raised when a null req reaches the field reads.
            try
            {
                return LockHoldRecord(req);
            }
            catch (Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(ex.Message.ToString());
                return null;
            }
        }

        /// <summary>
        /// 锁仓申请异步请求
        /// </summary>
        /// <param name="req">锁仓申请对象</param>
        /// <param name="callback">异步返回委托</param>
        /// <returns></returns>
        public void LockHoldRecordByAsync(LockHoldRecordRequestVO req, WaitCallback callback)
        {
            // Only the callback is checked here. A null req is still queued, fails on the worker
            // thread, is logged there, and the callback does not run.
            if (callback == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("锁仓申请异步出错，参数callback值为null");
                return;
            }

            WaitCallStateVO waitCallStateVO = new WaitCallStateVO();
            waitCallStateVO.CallBack = callback;
            waitCallStateVO.RequestCondition = req;
            ThreadPool.QueueUserWorkItem(new WaitCallback(LockHoldRecordState), waitCallStateVO);
        }

        /// <summary>
        /// 发送锁仓申请线程统一处理
        /// </summary>
        /// <param name="o">状态对象</param>
        /// <returns>无返回</returns>
        private void LockHoldRecordState(object o)
        {
            if (o == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("锁仓申请异步出错，参数o值为null");
                return;
            }
            try
            {
                WaitCallStateVO waitCallStateVO = (WaitCallStateVO)o;
                LockHoldRecordRequestVO vo = (LockHoldRecordRequestVO)waitCallStateVO.RequestCondition;

                // The response goes to the callback as received. On a server-side error the
                // callback gets a response with a negative RetCode. It gets null only when no user
                // is found or no packet came back.
                LockHoldRecordResponseVO list = LockHoldRecord(vo);

                waitCallStateVO.CallBack(list);
            }
            catch (Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(ex.Message.ToString());
            }
        }

        /// <summary>
        /// 发送锁仓申请
        /// </summary>
        /// <param name="req">锁仓申请对象</param>
        /// <returns>查询成功返回LockHoldRecordResponseVO；查询失败返回null</returns>
        private LockHoldRecordResponseVO LockHoldRecord(LockHoldRecordRequestVO req)
        {
            //操作员信息
            UserInfoVO userInfoVO = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfoVO == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("锁仓申请出错，用户信息为空");
                return null;
            }

            #region 封装锁仓申请vo
            // A new request object is built instead of forwarding req, so only CommodityID and
            // Quantity come from the caller. UserID and SessionID always come from the current
            // user info.
            LockHoldRecordRequestVO CancelOrderRequestVO = new LockHoldRecordRequestVO();
            CancelOrderRequestVO.UserID = userInfoVO.UserID;
            CancelOrderRequestVO.SessionID = userInfoVO.UserLogoedInfo.SessionID;
            CancelOrderRequestVO.CommodityID = req.CommodityID;
            CancelOrderRequestVO.Quantity = req.Quantity;
            #endregion


            //调用通讯
            LockHoldRecordResponseVO CancelOrderResponseVO = (LockHoldRecordResponseVO)DirectsellMemoryData.GetInstance().DirectsellCommunicates["DirectsellTrader"].GetRepsonseVOByRequestVO(CancelOrderRequestVO);

            //处理返回结果
            if (CancelOrderResponseVO == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("锁仓申请出错：返回包为空");
            }
            else if (CancelOrderResponseVO.Result.RetCode < 0)
            {
                DirectsellMemoryData.GetInstance().SetRetMessage(CancelOrderResponseVO.Result);
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(string.Format("锁仓申请错误：{0}({1})", CancelOrderResponseVO.Result.RetMessage, CancelOrderResponseVO.Result.RetCode.ToString()));
            }

            // An error reply is returned after SetRetMessage has stored its Result; it is not
            // replaced by null. Callers must check Result.RetCode themselves.
            return CancelOrderResponseVO;
        }
        #endregion
    }
    #endregion
}
