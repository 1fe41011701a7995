/*
 * Queries the current trader's fund details from the direct-sell trading server and returns a
 * single FirmInfoResultVO rather than a list. QueryFirmInfo sends a FirmInfoRequestVO with the
 * user ID and session over the "DirectsellTrader" communicator; the sync method returns its
 * result, and the async method runs it on a thread-pool thread and passes the result to a
 * WaitCallback. On the sync path every failure ends in null plus a log entry.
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
    public class FirmInfoQueryService
    {
        /// <summary>
        /// 同步查询交易商资金明细结果
        /// </summary>
        /// <returns></returns>
        public FirmInfoResultVO QueryFirmInfoBySync()
        {
            try
            {
                return QueryFirmInfo();
            }catch(Exception ex)
            {
                // Logs the message only; the stack trace is not recorded.
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(ex.Message.ToString());
                return null;
            }
        }

        /// <summary>
        /// 异步查询交易商资金明细结果
        /// </summary>
        /// <param name="callback"></param>
        public void QueryFirmInfoByAsync(WaitCallback callback)
        {
            if (callback==null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(
                    "交易商资金明细异步查询出错，参数callback值为null");
                return; 
            }

            // No request condition is needed, so only the callback is stored in the state object.
            WaitCallStateVO waitCallStateVo = new WaitCallStateVO();
            waitCallStateVo.CallBack = callback;

            ThreadPool.QueueUserWorkItem(QueryFirmInfoState, waitCallStateVo);
        }

        private void QueryFirmInfoState(object o)
        {
            if(o==null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(
                    "交易商资金明细异步查询出错，参数o值为null");
                return;
            }

            try
            {
                WaitCallStateVO waitCallStateVo = (WaitCallStateVO)o;
                FirmInfoResultVO result = QueryFirmInfo();
                // The callback receives the FirmInfoResultVO or null as its object argument, on
                // the pool thread; if QueryFirmInfo throws, the callback is never invoked.
                waitCallStateVo.CallBack.Invoke(result);
            }catch(Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(ex.Message.ToString());
            }
        }

        /// <summary>
        /// 查询交易商资金明细
        /// </summary>
        /// <returns></returns>
        private FirmInfoResultVO QueryFirmInfo()
        {
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            // Without a logged-in user nothing is sent and null is returned.
            if(userInfo==null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(
                    "交易商资金明细查询出错，用户信息为空");
                return null;
            }

            FirmInfoRequestVO firmInfoReq = new FirmInfoRequestVO();
            firmInfoReq.UserID = userInfo.UserID;
            firmInfoReq.SessionID = userInfo.UserLogoedInfo.SessionID;

            // ReSharper disable once PossibleNullReferenceException
            FirmInfoResponseVO firmInfoRes =
                (FirmInfoResponseVO)DirectsellMemoryData.GetInstance().DirectsellCommunicates[
                    "DirectsellTrader"].GetRepsonseVOByRequestVO(firmInfoReq);

            // Stays null unless the server reports success.
            FirmInfoResultVO firmInfoRVm = null;

            // Here the Result itself is the payload, so a null Result counts as an empty reply; a
            // RetCode below zero, e.g. -1, is recorded with SetRetMessage and logged as
            // "message(-1)", and zero or above returns the Result.
            if(firmInfoRes==null || firmInfoRes.Result==null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(
                    "交易商资金明细查询出错：返回包为空");
            }else if(firmInfoRes.Result.RetCode<0)
            {
                DirectsellMemoryData.GetInstance().SetRetMessage(firmInfoRes.Result);
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(
                    string.Format("交易商资金明细查询出错：{0}({1})", firmInfoRes.Result.RetMessage,
                    firmInfoRes.Result.RetCode.ToString()));
            }else
            {
                firmInfoRVm = firmInfoRes.Result;
            }

            return firmInfoRVm;
        }
    }
}
