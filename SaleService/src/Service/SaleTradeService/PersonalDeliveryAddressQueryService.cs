/*
 * Queries the current user's delivery addresses on a pool thread through the SaleDelivery channel
 * and passes the response to a callback. QueryServiceByAsync checks its arguments and queues
 * PersonalDeliveryAddressQueryState with a WaitCallStateVO holding the request and callback. The
 * worker unpacks them and calls PersonalDeliveryAddressQuery. That method writes UserID and
 * SessionID into the caller's own request object and sends it unchanged otherwise. The callback
 * receives null when there is no user or no reply, or the response, which may carry a negative
 * RetCode.
 */
using System;
using System.Threading;
using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO;
using SYSCommon;
using SYSCommon.VO.CommonVO;

namespace SaleService.Service.SaleTradeService
{
    /// <summary>
    /// 个人收货地址查询服务
    /// </summary>
    public class PersonalDeliveryAddressQueryService
    {
        /// <summary>
        /// 异步方式中获取返回值
        /// </summary>
        /// <param name="condition">个人收货地址查询条件</param>
        /// <param name="callback">回调方法</param>
        public void QueryServiceByAsync(PersonalDeliveryAddressQueryRequestVO condition, WaitCallback callback)
        {
            // A null request or callback is logged and nothing is queued, so the callback never
            // runs.
            if (condition == null || callback == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步个人收货地址查询出错，参数为null");
                return;
            }

            WaitCallStateVO waitCallStateVO = new WaitCallStateVO();
            waitCallStateVO.RequestCondition = condition;
            waitCallStateVO.CallBack = callback;

            ThreadPool.QueueUserWorkItem(new WaitCallback(PersonalDeliveryAddressQueryState), waitCallStateVO);
        }

        /// <summary>
        /// 线程池中执行个人收货地址查询，结果交给回调方法
        /// </summary>
        /// <param name="o">客户端参数</param>
        private void PersonalDeliveryAddressQueryState(object o)
        {
            // Exceptions, including any thrown by the callback, stop here and are logged by
            // message only.
            try
            {
                WaitCallStateVO waitCallStateVO = (WaitCallStateVO)o;
                PersonalDeliveryAddressQueryRequestVO condition = (PersonalDeliveryAddressQueryRequestVO)waitCallStateVO.RequestCondition;
                PersonalDeliveryAddressQueryResponseVO responseVO = PersonalDeliveryAddressQuery(condition);

                waitCallStateVO.CallBack(responseVO);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message);
            }
        }

        /// <summary>
        /// 个人收货地址查询
        /// </summary>
        /// <param name="condition">个人收货地址查询条件</param>
        /// <returns>返回包，失败为null或RetCode小于0</returns>
        private PersonalDeliveryAddressQueryResponseVO PersonalDeliveryAddressQuery(PersonalDeliveryAddressQueryRequestVO condition)
        {
            // No logged-in user means no request is sent and the callback receives null.
            UserInfoVO userInfoVO = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfoVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("个人收货地址查询出错，用户信息为空");
                return null;
            }

            //请求包
            condition.UserID = userInfoVO.UserID;
            // The caller's request object is modified in place, so reusing it for another call
            // overwrites these values.
            condition.SessionID = userInfoVO.UserLogoedInfo.SessionID;

            //发送请求包
            PersonalDeliveryAddressQueryResponseVO responseVO = (PersonalDeliveryAddressQueryResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SaleDelivery"].GetRepsonseVOByRequestVO(condition);

            // Only the null-reply case is logged without further action.
            if (responseVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("个人收货地址查询出错，返回包为空");
            }
            else if (responseVO.Result.RetCode < 0)
            {
                // The failed result is recorded under SaleDelivery, the channel key used to send.
                // The package is still returned to the callback.
                SaleMemoryData.GetInstance().SetRetMessage("SaleDelivery", responseVO.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("个人收货地址查询出错：{0}({1})", responseVO.Result.RetMessage, responseVO.Result.RetCode.ToString()));
            }

            return responseVO;
        }
    }
}
