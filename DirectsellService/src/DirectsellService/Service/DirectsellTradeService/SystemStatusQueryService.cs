/*
 * Asks the trading server for the system status on behalf of the logged-in user.
 * SystemStatusQuerySync and SystemStatusQueryAsync both call SystemStatusQuery, which sends the
 * user's UserID and SessionID over the "DirectsellTrader" communicator and returns the reply. The
 * async path passes the callback itself to the thread pool as the state object, instead of
 * wrapping it in a WaitCallStateVO.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellTradeRequestVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO;
using SYSCommon.VO.CommonVO;
using System;
using System.Threading;

namespace DirectsellService.Service.DirectsellTradeService
{
    public class SystemStatusQueryService
    {
        /// <summary>
        /// 同步系统状态基于交易端
        /// </summary>
        /// <returns>SystemStatusQueryResponseVO系统状态查询应答VO</returns>
        public SystemStatusQueryResponseVO SystemStatusQuerySync()
        {
            // There is no try here, so an exception from SystemStatusQuery, such as a failed reply
            // cast or a null RetMessage, reaches the caller of the sync method.
            return SystemStatusQuery();
        }

        /// <summary>
        /// 异步系统状态
        /// </summary>
        /// <param name="waitCallback">回调函数</param>
        public void SystemStatusQueryAsync(WaitCallback waitCallback)
        {
            // The callback is not checked before queuing; a null one reaches the pool thread,
            // where the invoke throws and the catch in SystemStatusQueryCallback logs it.
            ThreadPool.QueueUserWorkItem(SystemStatusQueryCallback, waitCallback);
        }

        /// <summary>
        /// Exceptions on this pool thread are caught and logged in this method.
        /// </summary>
        private void SystemStatusQueryCallback(object o)
        {
            try
            {
                (o as WaitCallback).Invoke(SystemStatusQuery());
            }
            catch (Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(string.Format("异步查询系统状态失败：{0}", ex.Message));
            }
        }

        /// <summary>
        /// 系统状态
        /// </summary>
        /// <returns>SystemStatusQueryResponseVO系统状态查询应答VO</returns>
        private SystemStatusQueryResponseVO SystemStatusQuery()
        {
            //封装request包
            UserInfoVO userinfo = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userinfo == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("查询系统状态失败，用户信息为空");
                return null;
            }
            SystemStatusQueryRequestVO systemStatusQuery = new SystemStatusQueryRequestVO();
            systemStatusQuery.UserID = userinfo.UserID;
            // SessionID comes from the login info of the current user; if UserLogoedInfo is null,
            // this throws out of SystemStatusQuery.
            systemStatusQuery.SessionID = userinfo.UserLogoedInfo.SessionID;
            //发包收包
            SystemStatusQueryResponseVO re = (SystemStatusQueryResponseVO)DirectsellMemoryData.GetInstance().DirectsellCommunicates["DirectsellTrader"].GetRepsonseVOByRequestVO(systemStatusQuery);
            // A null packet or a packet without a result returns null; a rejected status still
            // returns the response so the caller can read RetCode.
            if (re == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("查询系统状态失败,返回包为空");
                return null;
            }
            else if (re.Result == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("查询系统状态失败,返回结果为空");
                return null;
            }
            else if (re.Result.RetCode < 0)
            {
                DirectsellMemoryData.GetInstance().SetRetMessage(re.Result);
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(string.Format("查询系统状态失败：{0}", re.Result.RetMessage.ToString()));
            }

            // A rejected status reaches this line after SetRetMessage and logging, so the caller
            // gets the response with its negative RetCode rather than null.
            return re;
        }

    }
}
