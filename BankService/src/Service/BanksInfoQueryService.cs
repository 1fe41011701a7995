/*
 * Fetches the bank list for the current user, either synchronously or through a thread-pool
 * callback, and on success fills the user's cache. Both entry points go through BanksInfoQuery,
 * which builds the request from the current user's ID and session and sends it. On a good reply it
 * splits the list and stores it under ten EUserDataName keys through
 * BankMemoryData.SetUserDataInfo. A missing reply gives NoResponse's fallback, and a negative
 * RetCode is returned without touching the cache. The sync path turns exceptions into the
 * fallback, while the async path only logs them.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using BankProtocol.Zenvovel.VO.BankRequestVO;
using BankProtocol.Zenvovel.VO.BankResponseVO;
using BankProtocol.Zenvovel.VO.BankInfoVO;
using BankService.Enum;
using SYSCommon;
using SYSCommon.Library;
using SYSCommon.VO.CommonVO;

namespace BankService.Service
{
    /// <summary>
    /// 银行信息查询服务（banks_info_query）
    /// </summary>
    public class BanksInfoQueryService
    {
        #region 同步写法

        /// <summary>
        /// 同步银行信息查询；出错时返回 RetCode 小于 0 的应答（列表为空），不返回 null
        /// </summary>
        public BanksInfoQueryResponseVO QueryBanksInfoBySync()
        {
            // Failures while caching end here too, such as SetUserDataInfo finding no current
            // user. The caller then gets the fallback even though the server answered.
            try
            {
                return this.BanksInfoQuery();
            }
            catch (Exception ex)
            {
                BankMemoryData.GetInstance().BankLogger.Error(ex.Message.ToString());
                return this.NoResponse();
            }
        }

        #endregion

        #region 异步写法

        /// <summary>
        /// 异步银行信息查询；回调在线程池线程上收到 BanksInfoQueryResponseVO
        /// </summary>
        public void QueryBanksInfoByAsync(WaitCallback callback)
        {
            // Checked on the caller's thread, so a null callback throws at once.
            if (callback == null)
            {
                throw new ArgumentException("异步银行信息查询出错，参数callback值为空");
            }
            WaitCallStateVO callState = new WaitCallStateVO();
            callState.CallBack = callback;
            // This query needs no condition, so RequestCondition is left unset.
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.BanksInfoQueryState), callState);
        }

        /// <summary>
        /// Worker entry point. Its state object is the WaitCallStateVO queued above.
        /// </summary>
        private void BanksInfoQueryState(object o)
        {
            try
            {
                WaitCallStateVO callState = (WaitCallStateVO)o;
                BanksInfoQueryResponseVO response = this.BanksInfoQuery();
                // The cache writes finish before the callback runs, so the callback can read the
                // new lists.
                callState.CallBack.Invoke(response);
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed. The callback is skipped when the failure comes
                // before it.
                BankMemoryData.GetInstance().BankLogger.Error(ex.Message.ToString());
            }
        }

        #endregion

        #region 私有方法

        /// <summary>
        /// 银行信息查询：发送请求并处理应答
        /// </summary>
        private BanksInfoQueryResponseVO BanksInfoQuery()
        {
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                throw new Exception("银行信息查询出错，用户信息为空");
            }
            BanksInfoQueryRequestVO request = new BanksInfoQueryRequestVO();
            request.UserID = userInfo.UserID;
            request.SessionID = userInfo.UserLogoedInfo.SessionID;
            BanksInfoQueryResponseVO response = (BanksInfoQueryResponseVO)BankMemoryData.GetInstance().BankCommunicate.GetRepsonseVOByRequestVO(request);
            if (response == null)
            {
                BankMemoryData.GetInstance().BankLogger.Error("银行信息查询出错，返回包为空");
                return this.NoResponse();
            }
            // This early return leaves in place whatever lists an earlier successful query cached.
            if (response.Result.RetCode < 0)
            {
                response.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(response.Result.RetCode.ToString());
                BankMemoryData.GetInstance().BankLogger.Error(string.Format("银行信息查询出错:{0}({1})", response.Result.RetMessage, response.Result.RetCode));
                return response;
            }
            // Example: banks A (PCSpecialState "1"), B ("0") and C (null) give crossBanks [A] and
            // normalBanks [B, C], because only the exact string "1" counts. FindAll keeps the
            // server's order.
            List<BankInfoVO> allBanks = response.ResultList.BanksInfoList;
            // 普通银行与云转账（PCSpecialState 为 1）的银行分开存放，其余各处取全部银行
            List<BankInfoVO> normalBanks = allBanks.FindAll(b => b.PCSpecialState != "1");
            List<BankInfoVO> crossBanks = allBanks.FindAll(b => b.PCSpecialState == "1");
            // This filter is independent of the split, so a bank can be in regestBanks and also in
            // either of the other lists.
            List<BankInfoVO> regestBanks = allBanks.FindAll(b => b.IsSupportMarketRegest);
            BankMemoryData memoryData = BankMemoryData.GetInstance();
            // The same allBanks list object is stored under six names and normalBanks under two,
            // so a change made through one name shows through the others. Each call takes the lock
            // on its own, so another thread can briefly see some names updated and others not.
            memoryData.SetUserDataInfo(EUserDataName.BankInfoVO, allBanks);
            memoryData.SetUserDataInfo(EUserDataName.NormalBankInfoVO, normalBanks);
            memoryData.SetUserDataInfo(EUserDataName.BankList, normalBanks);
            memoryData.SetUserDataInfo(EUserDataName.CrossBankList, crossBanks);
            memoryData.SetUserDataInfo(EUserDataName.AllBankList, allBanks);
            memoryData.SetUserDataInfo(EUserDataName.BankInfoList, allBanks);
            memoryData.SetUserDataInfo(EUserDataName.EAllBankInfo, allBanks);
            memoryData.SetUserDataInfo(EUserDataName.EBankInfoList, allBanks);
            memoryData.SetUserDataInfo(EUserDataName.ValidBankInfoList, allBanks);
            memoryData.SetUserDataInfo(EUserDataName.SupportRegestBankList, regestBanks);
            // The caller gets the original response. The cached lists other than allBanks are new
            // lists that hold the same BankInfoVO objects.
            return response;
        }

        /// <summary>
        /// 没有应答时交给调用方的应答：RetCode 为 -1，信息为系统繁忙
        /// </summary>
        private BanksInfoQueryResponseVO NoResponse()
        {
            // The message is looked up from the default RetCode of a new response, so the text
            // matches that code.
            BanksInfoQueryResponseVO response = new BanksInfoQueryResponseVO();
            response.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(response.Result.RetCode.ToString());
            return response;
        }

        #endregion
    }
}
