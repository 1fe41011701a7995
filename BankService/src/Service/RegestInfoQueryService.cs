/*
 * Queries the logged-in user's bank signing information, offering both a blocking call and a
 * thread-pool call with a callback. Both paths run the same private RegestInfoQuery. On success it
 * stores the whole reply in BankMemoryData under three keys. The sync path turns any exception
 * into a NoResponse result. The async path only logs such exceptions and skips the callback. The
 * request needs no caller input beyond the session user.
 */
using System;
using System.Threading;
using BankProtocol.Zenvovel.VO.BankRequestVO;
using BankProtocol.Zenvovel.VO.BankResponseVO;
using BankService.Enum;
using SYSCommon;
using SYSCommon.Library;
using SYSCommon.VO.CommonVO;

namespace BankService.Service
{
    /// <summary>
    /// 签约信息查询服务（regest_info_query）
    /// </summary>
    public class RegestInfoQueryService
    {
        #region 同步写法

        /// <summary>
        /// 同步签约信息查询；出错时返回 RetCode 小于 0 的应答（列表为空），不返回 null
        /// </summary>
        public RegestInfoQueryResponseVO QueryRegestRecordsBySync()
        {
            try
            {
                // Any exception, such as a missing user or a failed cast of the reply, is caught
                // below. So a caller of this method receives a response object rather than an
                // exception.
                return this.RegestInfoQuery();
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
        /// 异步签约信息查询；回调在线程池线程上收到 RegestInfoQueryResponseVO
        /// </summary>
        public void QueryRegestRecordsByAsync(WaitCallback callback)
        {
            if (callback == null)
            {
                throw new ArgumentException("异步签约信息查询出错，参数callback值为空");
            }
            // No condition is required, so RequestCondition on callState stays unset and the
            // worker does not read it.
            WaitCallStateVO callState = new WaitCallStateVO();
            callState.CallBack = callback;
            // Only the callback is checked. The query itself runs later on a pool thread.
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.RegestInfoQueryState), callState);
        }

        private void RegestInfoQueryState(object o)
        {
            try
            {
                WaitCallStateVO callState = (WaitCallStateVO)o;
                RegestInfoQueryResponseVO response = this.RegestInfoQuery();
                // The callback gets the reply as object. A failed query arrives with a negative
                // RetCode, and nothing is cached for it.
                callState.CallBack.Invoke(response);
            }
            catch (Exception ex)
            {
                // Unlike the sync path, an exception here produces no response. It is logged and
                // the callback is skipped.
                BankMemoryData.GetInstance().BankLogger.Error(ex.Message.ToString());
            }
        }

        #endregion

        #region 私有方法

        /// <summary>
        /// 签约信息查询：发送请求并处理应答
        /// </summary>
        private RegestInfoQueryResponseVO RegestInfoQuery()
        {
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                throw new Exception("签约信息查询出错，用户信息为空");
            }
            RegestInfoQueryRequestVO request = new RegestInfoQueryRequestVO();
            request.UserID = userInfo.UserID;
            request.SessionID = userInfo.UserLogoedInfo.SessionID;
            RegestInfoQueryResponseVO response = (RegestInfoQueryResponseVO)BankMemoryData.GetInstance().BankCommunicate.GetRepsonseVOByRequestVO(request);
            if (response == null)
            {
                BankMemoryData.GetInstance().BankLogger.Error("签约信息查询出错，返回包为空");
                return this.NoResponse();
            }
            // On a negative RetCode the message is replaced and the method returns before the
            // caching step. The stored signing data is not touched by this call.
            if (response.Result.RetCode < 0)
            {
                response.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(response.Result.RetCode.ToString());
                BankMemoryData.GetInstance().BankLogger.Error(string.Format("签约信息查询出错:{0}({1})", response.Result.RetMessage, response.Result.RetCode));
                return response;
            }
            BankMemoryData memoryData = BankMemoryData.GetInstance();
            // The whole response, not a list, is given to all three keys, so readers of any key
            // get the same reply object from this query.
            memoryData.SetUserDataInfo(EUserDataName.RegestInfo, response);
            memoryData.SetUserDataInfo(EUserDataName.RegestInfoQueryResponseVO, response);
            memoryData.SetUserDataInfo(EUserDataName.RegestInfoResponseVO, response);
            return response;
        }

        /// <summary>
        /// 没有应答时交给调用方的应答：RetCode 为 -1，信息为系统繁忙
        /// </summary>
        private RegestInfoQueryResponseVO NoResponse()
        {
            RegestInfoQueryResponseVO response = new RegestInfoQueryResponseVO();
            // The text follows from the default RetCode of a fresh response, keeping both fields
            // consistent.
            response.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(response.Result.RetCode.ToString());
            return response;
        }

        #endregion
    }
}
