/*
 * Queries the logged-in user's membership privileges over the "SalePurchase" channel,
 * synchronously or on a thread-pool thread. UserPrivilegeQuery returns the reply only when it
 * exists and its RetCode is not negative, and null in every other case. The async path carries
 * just the callback in a WaitCallStateVO because the query needs no condition.
 */
namespace SaleService.Service.SaleTradeService
{
    using System;
    using System.Threading;
    using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO;
    using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO;
    using SYSCommon.VO.CommonVO;

    public class UserPrivilegeQueryService
    {
        public SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO.UserPrivilegeQueryResponseVO UserPrivilegeQueryBySync()
        {
            try
            {
                return UserPrivilegeQuery();
            }
            catch (Exception ex)
            {
                // Thrown exceptions are logged and mapped to null, the same result as a missing
                // user or a failed reply.
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
                return null;
            }
        }

        public void UserPrivilegeQueryByAsync(WaitCallback callback)
        {
            if (callback == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("会员权限查询异步查询出错，参数callback值为null");
                return;
            }
            WaitCallStateVO state = new WaitCallStateVO();

            state.CallBack = callback;

            ThreadPool.QueueUserWorkItem(UserPrivilegeQueryState, state);
        }

        private void UserPrivilegeQueryState(object o)
        {
            // UserPrivilegeQueryByAsync always queues a newly created state, so o is not null on
            // that path. A null state would leave no callback to call.
            if (o == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("会员权限查询异步查询出错，参数o值为null");
                return;
            }
            try
            {
                // If the query throws, the callback is never invoked and only the exception
                // message is logged.
                WaitCallStateVO state = (WaitCallStateVO)o;
                SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO.UserPrivilegeQueryResponseVO response = UserPrivilegeQuery();
                state.CallBack(response);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
            }
        }

        private UserPrivilegeQueryResponseVO UserPrivilegeQuery()
        {
            #region 检查
            UserInfoVO userInfo = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();

            if (userInfo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("会员权限查询出错，用户信息为空");
                return null;
            }

            #endregion

            #region 查询

            UserPrivilegeQueryRequestVO request = new UserPrivilegeQueryRequestVO();
            request.UserID = userInfo.UserID;
            request.SessionID = userInfo.UserLogoedInfo.SessionID;
            UserPrivilegeQueryResponseVO response = (UserPrivilegeQueryResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SalePurchase"].GetRepsonseVOByRequestVO(request);

            if (response == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("会员权限查询出错：返回包为空");
                return null;
            }
            else if (response.Result.RetCode < 0)
            {
                // The failed Result is recorded via SetRetMessage under the "SaleTrader" key and
                // logged with its message and code before null is returned.
                SaleMemoryData.GetInstance().SetRetMessage("SaleTrader", response.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("会员权限查询错误：{0}({1})",
                    response.Result.RetMessage, response.Result.RetCode.ToString()));
                return null;
            }

            #endregion
            return response;
        }
    }
}
