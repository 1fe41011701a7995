/*
 * Queries the member's total fund summary from the direct-sell trading server, either
 * synchronously or via a thread-pool callback. QueryFirmSumInfo builds a FirmSumInfoRequestVO from
 * the current user's ID and session, sends it through the shared "DirectsellTrader" communicator
 * and returns the response's Result only when its RetCode is not negative. The sync method turns
 * exceptions into null; the async method logs them and skips the callback.
 */
using System;
using System.Threading;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellTradeRequestVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultVO.DirectsellTradeResultVO;
using SYSCommon;
using SYSCommon.VO.CommonVO;

namespace DirectsellService.Service.DirectsellTradeService
{
    // ReSharper disable once InconsistentNaming
    public class FirmSumInfoQueryService
    {
        /// <summary>
        /// 会员总资金信息同步查询
        /// </summary>
        /// <returns></returns>
        public FirmSumInfoResultVO QueryFirmSumInfoBySync()
        {
            try
            {
                return QueryFirmSumInfo();
            }catch(Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(ex.Message.ToString());
                return null;
            }
        }

        /// <summary>
        /// 会员总资金信息异步查询
        /// </summary>
        /// <param name="callback"></param>
        public void QueryFirmSumInfoByAsync(WaitCallback callback)
        {
            if (callback==null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(
                    "会员总资金信息异步查询出错，参数callback值为null");
                return; 
            }

            // The state object carries just the callback; the worker reads nothing else from it.
            WaitCallStateVO waitCallStateVo = new WaitCallStateVO();
            waitCallStateVo.CallBack= callback;

            ThreadPool.QueueUserWorkItem(QueryFirmSumInfoState, waitCallStateVo);
        }

        private void QueryFirmSumInfoState(object o)
        {
            // o is always the WaitCallStateVO queued by QueryFirmSumInfoByAsync, so the cast runs
            // without a prior null check; a cast failure or an exception from the query or the
            // callback is logged by the catch.
            try
            {
                WaitCallStateVO waitCallStateVo = (WaitCallStateVO)o;
                FirmSumInfoResultVO result = QueryFirmSumInfo();
                waitCallStateVo.CallBack.Invoke(result);
            }catch(Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(ex.Message.ToString());
            }
        }

        /// <summary>
        /// 会员总资金信息查询
        /// </summary>
        /// <returns></returns>
        private FirmSumInfoResultVO QueryFirmSumInfo()
        {
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            // A missing current user returns null before any request is built.
            if(userInfo==null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(
                    "总资金信息查询出错，用户信息为空");
                return null;
            }

            FirmSumInfoRequestVO firmSumInfoReq = new FirmSumInfoRequestVO();
            firmSumInfoReq.UserID = userInfo.UserID;
            firmSumInfoReq.SessionID = userInfo.UserLogoedInfo.SessionID;

            // ReSharper disable once PossibleNullReferenceException
            FirmSumInfoResponseVO firmSumInfoRes =
                (FirmSumInfoResponseVO)DirectsellMemoryData.GetInstance().DirectsellCommunicates[
                    "DirectsellTrader"].GetRepsonseVOByRequestVO(firmSumInfoReq);

            FirmSumInfoResultVO firmSumInfoRVm = null;

            // Outcomes: no reply or no Result gives null; RetCode -2, for example, is stored
            // through SetRetMessage, logged as "message(-2)", and also gives null; RetCode 0 or
            // above returns the Result object.
            if(firmSumInfoRes==null || firmSumInfoRes.Result==null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(
                    "总资金信息查询出错：返回包为空");
            }else if(firmSumInfoRes.Result.RetCode<0)
            {
                DirectsellMemoryData.GetInstance().SetRetMessage(firmSumInfoRes.Result);
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(
                    string.Format("总资金信息查询出错：{0}({1})", firmSumInfoRes.Result.RetMessage,
                    firmSumInfoRes.Result.RetCode.ToString()));
            }else
            {
                // The Result object from the response is returned itself, not copied.
                firmSumInfoRVm=firmSumInfoRes.Result;
            }

            return firmSumInfoRVm;
        }
    }
}
