/*
 * Queries the system status from the "SaleTrader" channel for the current user, either directly or
 * on a thread-pool thread that hands the reply to a callback. Both paths share SystemStatusQuery,
 * which sends the user and session IDs and logs failures.
 */
using System.Threading;
using SYSCommon;
using SYSCommon.VO.CommonVO;
using SaleService.VO;
using SaleProtocol;
using SaleProtocol.Zenvovel.VO;
using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO;
namespace SaleService.Service
{
    public class SystemStatusQueryService
    {
        /// <summary>
        /// Unlike the asynchronous path, nothing catches exceptions here, so an exception from the
        /// channel lookup or the call reaches the caller.
        /// </summary>
        public SystemStatusQueryResponseVO SystemStatusQuerySync()
        {
            return SystemStatusQuery();
        }
        /// <summary>
        /// The callback itself is the work item's state and is not checked beforehand.
        /// </summary>
        public void SystemStatusQueryAsync(WaitCallback waitCallback)
        {
            ThreadPool.QueueUserWorkItem(SystemStatusQueryCallback,waitCallback);
        }
        /// <summary>
        /// Exceptions on the pool thread, including from a null callback, are logged here.
        /// </summary>
        private void SystemStatusQueryCallback(object o)
        {
            try
            {
                (o as WaitCallback).Invoke(SystemStatusQuery());
            }
            catch (System.Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("查询系统状态失败：{0}", ex.Message));
            }
        }
        private SystemStatusQueryResponseVO SystemStatusQuery()
        {
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();            
            if (userInfo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("查询系统状态失败，用户信息为空");
                return null;
            }
            SystemStatusQueryRequestVO requestVO = new SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO.SystemStatusQueryRequestVO();
            requestVO.UserID = userInfo.UserID;
            requestVO.SessionID = userInfo.UserLogoedInfo.SessionID;
            SystemStatusQueryResponseVO responseVO = (SystemStatusQueryResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SaleTrader"].GetRepsonseVOByRequestVO(requestVO);
            if (responseVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("查询系统状态失败,返回包为空");
                return null;
            }
            // A negative RetCode is recorded through SetRetMessage, and the reply is still
            // returned. Callers must therefore check RetCode rather than test for null.
            if (responseVO.Result.RetCode < 0)
            {
                SaleMemoryData.GetInstance().SetRetMessage("SaleTrader", responseVO.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("查询系统状态失败：{0}", responseVO.Result.RetMessage.ToString()));
                return responseVO;
            }
            return responseVO;
        }
    }
}
