/*
 * Submits a request to unlock a held quantity of a commodity for the current user through the
 * DirectsellTrader channel, blocking or on a thread-pool thread with a callback. Unlike the query
 * services, the response is returned even when its RetCode is negative, after the error is passed
 * to SetRetMessage and logged, so callers must check Result.RetCode themselves. Null means no user
 * info, no reply, or an exception.
 */
using DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellTradeRequestVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO;
using SYSCommon.VO.CommonVO;
using System;
using System.Threading;

namespace DirectsellService.Service.DirectsellTradeService
{
    public class UnlockHoldRecordService
    {
        /// <summary>
        /// 同步申请解仓
        /// </summary>
        /// <returns></returns>
        public UnlockHoldRecordResponseVO UnlockHoldRecordBySync(UnlockHoldRecordRequestVO req)
        {
            // Any exception is logged with its message and turned into null.
            try
            {
                return UnlockHoldRecord(req);
            }
            catch (Exception error)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(error.Message.ToString());
                return null;
            }
        }
        /// <summary>
        /// 异步申请解仓
        /// </summary>
        public void UnlockHoldRecordByAsync(UnlockHoldRecordRequestVO req, WaitCallback callback)
        {
            // Only the callback is checked here; req is carried unchanged in RequestCondition to
            // the worker.
            if (callback == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("解仓申请异步出错，参数callback值为null");
                return;
            }
            WaitCallStateVO stateVO = new WaitCallStateVO();
            stateVO.CallBack = callback;
            stateVO.RequestCondition = req;
            ThreadPool.QueueUserWorkItem(new WaitCallback(UnlockHoldRecordState), stateVO);
        }
        private void UnlockHoldRecordState(object o)
        {
            if (o == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("解仓申请异步出错，参数o值为null");
                return;
            }
            try
            {
                WaitCallStateVO stateVO = (WaitCallStateVO)o;
                UnlockHoldRecordRequestVO req = (UnlockHoldRecordRequestVO)stateVO.RequestCondition;
                UnlockHoldRecordResponseVO rep = UnlockHoldRecord(req);
                // The callback gets the response, which may be null or carry a negative RetCode;
                // after an exception it is not called.
                stateVO.CallBack.Invoke(rep);
            }
            catch (Exception error)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(error.Message.ToString());
            }
        }
        private UnlockHoldRecordResponseVO UnlockHoldRecord(UnlockHoldRecordRequestVO req)
        {
            SYSCommon.VO.CommonVO.UserInfoVO userInfo = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("解仓申请出错，用户信息为空");
                return null;
            }
            // A new request is built so that UserID and SessionID always come from the logged-in
            // user; only CommodityID and Quantity are copied from the caller's req.
            UnlockHoldRecordRequestVO reqUnlock = new UnlockHoldRecordRequestVO();
            reqUnlock.UserID = userInfo.UserID;
            reqUnlock.SessionID = userInfo.UserLogoedInfo.SessionID;
            reqUnlock.CommodityID = req.CommodityID;
            reqUnlock.Quantity = req.Quantity;

            UnlockHoldRecordResponseVO repUnlock = (UnlockHoldRecordResponseVO)DirectsellMemoryData.GetInstance().DirectsellCommunicates["DirectsellTrader"].GetRepsonseVOByRequestVO(reqUnlock);
            if (repUnlock == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("解仓申请出错：返回包为空");
            }
            else
            {
                // An error reply is recorded and logged with its message and code, but it is still
                // returned below.
                if (repUnlock.Result.RetCode < 0)
                {
                    DirectsellMemoryData.GetInstance().SetRetMessage(repUnlock.Result);
                    DirectsellMemoryData.GetInstance().DirectsellLogger.Error(string.Format("解仓申请错误：{0}({1})", repUnlock.Result.RetMessage, repUnlock.Result.RetCode.ToString()));
                }
            }
            return repUnlock;
        }
    }
}
