/*
 * Asks the server to open a membership privilege for the logged-in user over the "SalePurchase"
 * channel, synchronously or on a thread-pool thread. OpenPrivilege builds the request from the
 * current user and returns the raw reply, logging empty replies and negative RetCodes. The async
 * worker invokes the callback at most once. It passes null when an exception occurs before the
 * real call.
 */
namespace SaleService.Service.SaleTradeService
{
    using System;
    using System.Threading;
    using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO;
    using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO;
    using SYSCommon.VO.CommonVO;

    public class OpenPrivilegeService
    {
        /// <summary>
        /// Exceptions are logged and turned into null. A reply with a negative RetCode is returned
        /// as it is, not as null.
        /// </summary>
        public SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO.OpenPrivilegeResponseVO OpenPrivilegeBySync()
        {
            try
            {
                return OpenPrivilege();
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
                return null;
            }
        }

        public void OpenPrivilegeByAsync(WaitCallback callback)
        {
            if (callback == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("开通会员异步查询出错，参数callback值为null");
                return;
            }
            WaitCallStateVO state = new WaitCallStateVO();
            state.CallBack = callback;
            ThreadPool.QueueUserWorkItem(OpenPrivilegeState, state);
        }

        private void OpenPrivilegeState(object o)
        {
            // OpenPrivilegeByAsync always queues a newly created state, so o is not null on that
            // path. Without a state there is no callback to notify, so the method only logs.
            if (o == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("开通会员异步查询出错，参数o值为null");
                return;
            }
            WaitCallStateVO state = null;
            // called is set just before the callback runs. This way, an exception thrown by the
            // callback itself is not followed by a second invocation with null.
            bool called = false;
            try
            {
                state = (WaitCallStateVO)o;
                SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO.OpenPrivilegeResponseVO response = OpenPrivilege();
                // The callback receives the raw reply, including one whose RetCode is negative, or
                // null when the user or reply is missing or the request fails.
                called = true;
                state.CallBack(response);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
                // For example, if the cast or OpenPrivilege throws, called is still false and the
                // caller gets null. If the callback throws, called is true and the exception is
                // only logged.
                if (!called && state != null && state.CallBack != null)
                {
                    try
                    {
                        state.CallBack(null);
                    }
                    catch (Exception cbEx)
                    {
                        SaleMemoryData.GetInstance().SaleLogger.Error(cbEx.Message.ToString());
                    }
                }
            }
        }

        private OpenPrivilegeResponseVO OpenPrivilege()
        {
            #region 检查
            UserInfoVO userInfo = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();

            if (userInfo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("开通会员出错，用户信息为空");
                return null;
            }

            #endregion

            #region 查询

            OpenPrivilegeRequestVO request = new OpenPrivilegeRequestVO();

            request.UserID = userInfo.UserID;
            request.SessionID = userInfo.UserLogoedInfo.SessionID;
            OpenPrivilegeResponseVO response = (OpenPrivilegeResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SalePurchase"].GetRepsonseVOByRequestVO(request);

            if (response == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("开通会员出错：返回包为空");
            }
            else if (response.Result.RetCode < 0)
            {
                // The failed Result is stored via SetRetMessage under the "SaleTrader" key, then
                // logged with its message and code.
                SaleMemoryData.GetInstance().SetRetMessage("SaleTrader", response.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("开通会员错误：{0}({1})",
                    response.Result.RetMessage, response.Result.RetCode.ToString()));
            }

            return response;
            #endregion
        }
    }
}
