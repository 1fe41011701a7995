/*
 * Moves money between two fund pools on a thread-pool thread, then passes the server's reply to
 * the caller's callback. The request names each side's pool, owner and owner type, along with the
 * amount and fund password. The public method validates both arguments synchronously, wraps them
 * in a WaitCallStateVO and queues the worker. The worker builds the request from the current
 * user's session and the condition, sends it and invokes the callback. No result is cached.
 */
using System;
using System.Threading;
using BankProtocol.Zenvovel.VO.BankRequestVO;
using BankProtocol.Zenvovel.VO.BankResponseVO;
using BankService.VO;
using SYSCommon;
using SYSCommon.Library;
using SYSCommon.VO.CommonVO;

namespace BankService.Service
{
    /// <summary>
    /// 资金调拨（附属账户资金划转）服务（funds_allot）
    /// </summary>
    public class FundsAllotService
    {
        #region 异步写法

        /// <summary>
        /// 异步资金调拨（附属账户资金划转）；回调在线程池线程上收到 FundsAllotResponseVO
        /// </summary>
        public void FundsAllotByAsync(FundsAllotConditionVO fundsAllotConditionVO, WaitCallback callback)
        {
            // Null checks throw on the calling thread, so a bad call fails before any work is
            // queued.
            if (fundsAllotConditionVO == null)
            {
                throw new ArgumentException("异步资金调拨（附属账户资金划转）出错，参数fundsAllotConditionVO为空");
            }
            if (callback == null)
            {
                throw new ArgumentException("异步资金调拨（附属账户资金划转）出错，参数callback值为空");
            }
            WaitCallStateVO callState = new WaitCallStateVO();
            callState.RequestCondition = fundsAllotConditionVO;
            callState.CallBack = callback;
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.FundsAllotState), callState);
        }

        /// <summary>
        /// Runs on the pool thread. Every exception is caught and only logged, including a failure
        /// inside the callback. If one happens before the callback runs, the caller is never told
        /// and no reply arrives.
        /// </summary>
        private void FundsAllotState(object o)
        {
            try
            {
                WaitCallStateVO callState = (WaitCallStateVO)o;
                FundsAllotResponseVO response = this.FundsAllot((FundsAllotConditionVO)callState.RequestCondition);
                callState.CallBack.Invoke(response);
            }
            catch (Exception ex)
            {
                BankMemoryData.GetInstance().BankLogger.Error(ex.Message.ToString());
            }
        }

        #endregion

        #region 私有方法

        /// <summary>
        /// 资金调拨（附属账户资金划转）：发送请求并处理应答
        /// </summary>
        private FundsAllotResponseVO FundsAllot(FundsAllotConditionVO fundsAllotConditionVO)
        {
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                throw new Exception("资金调拨（附属账户资金划转）出错，用户信息为空");
            }
            FundsAllotRequestVO request = new FundsAllotRequestVO();
            request.UserID = userInfo.UserID;
            request.SessionID = userInfo.UserLogoedInfo.SessionID;
            // Out and in fields are copied pairwise from the matching condition fields. Nothing
            // here checks that the two pools differ or that the amount is positive.
            request.OutFundspoolNumber = fundsAllotConditionVO.OutFundspoolNumber;
            request.OutFundspoolNumberBelongMan = fundsAllotConditionVO.OutFundspoolNumberBelongMan;
            request.OutFundspoolNumberBelongManType = fundsAllotConditionVO.OutFundspoolNumberBelongManType;
            request.InFundspoolNumber = fundsAllotConditionVO.InFundspoolNumber;
            request.InFundspoolNumberBelongMan = fundsAllotConditionVO.InFundspoolNumberBelongMan;
            request.InFundspoolNumberBelongManType = fundsAllotConditionVO.InFundspoolNumberBelongManType;
            request.TransferMoney = fundsAllotConditionVO.TransferMoney;
            request.FundPassword = fundsAllotConditionVO.FundPassword;
            FundsAllotResponseVO response = (FundsAllotResponseVO)BankMemoryData.GetInstance().BankCommunicate.GetRepsonseVOByRequestVO(request);
            if (response == null)
            {
                BankMemoryData.GetInstance().BankLogger.Error("资金调拨（附属账户资金划转）出错，返回包为空");
                // A null reply still reaches the callback, as NoResponse.
                return this.NoResponse();
            }
            // A negative RetCode is logged with the locally mapped message and still returned, so
            // the callback sees the error reply.
            if (response.Result.RetCode < 0)
            {
                response.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(response.Result.RetCode.ToString());
                BankMemoryData.GetInstance().BankLogger.Error(string.Format("资金调拨（附属账户资金划转）出错:{0}({1})", response.Result.RetMessage, response.Result.RetCode));
            }
            return response;
        }

        /// <summary>
        /// 没有应答时交给调用方的应答：RetCode 为 -1，信息为系统繁忙
        /// </summary>
        private FundsAllotResponseVO NoResponse()
        {
            FundsAllotResponseVO response = new FundsAllotResponseVO();
            response.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(response.Result.RetCode.ToString());
            return response;
        }

        #endregion
    }
}
