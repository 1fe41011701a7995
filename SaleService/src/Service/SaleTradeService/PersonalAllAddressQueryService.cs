/*
 * Queries all regions (province, city and county) for the current user on a pool thread through
 * the SaleDelivery channel and passes the response to a callback. The caller's
 * PersonalAllAddressQueryRequestVO serves directly as the request: PersonalAllAddressQuery stamps
 * UserID and SessionID onto it and sends that same object. The caller's instance is therefore
 * modified on the pool thread. Null arguments are logged and dropped, exceptions are logged, and
 * the callback receives null or a response whose RetCode may be negative.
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
    /// 全部地区（省、市、县区）查询服务
    /// </summary>
    public class PersonalAllAddressQueryService
    {
        /// <summary>
        /// 异步方式中获取返回值
        /// </summary>
        /// <param name="condition">全部地区查询条件</param>
        /// <param name="callback">回调方法</param>
        public void QueryServiceByAsync(PersonalAllAddressQueryRequestVO condition, WaitCallback callback)
        {
            // Either argument being null ends the call after logging; no work item is queued and
            // the callback never fires.
            if (condition == null || callback == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步全部地区查询出错，参数为null");
                return;
            }

            WaitCallStateVO waitCallStateVO = new WaitCallStateVO();
            waitCallStateVO.RequestCondition = condition;
            waitCallStateVO.CallBack = callback;

            ThreadPool.QueueUserWorkItem(new WaitCallback(PersonalAllAddressQueryState), waitCallStateVO);
        }

        /// <summary>
        /// 线程池中执行全部地区查询，结果交给回调方法
        /// </summary>
        /// <param name="o">客户端参数</param>
        private void PersonalAllAddressQueryState(object o)
        {
            try
            {
                WaitCallStateVO waitCallStateVO = (WaitCallStateVO)o;
                PersonalAllAddressQueryRequestVO condition = (PersonalAllAddressQueryRequestVO)waitCallStateVO.RequestCondition;
                // The condition is the same object the caller passed in, not a copy.
                PersonalAllAddressQueryResponseVO responseVO = PersonalAllAddressQuery(condition);

                waitCallStateVO.CallBack(responseVO);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message);
            }
        }

        /// <summary>
        /// 全部地区查询
        /// </summary>
        /// <param name="condition">全部地区查询条件</param>
        /// <returns>返回包，失败为null或RetCode小于0</returns>
        private PersonalAllAddressQueryResponseVO PersonalAllAddressQuery(PersonalAllAddressQueryRequestVO condition)
        {
            // No user means the request object is left untouched and the callback receives null.
            UserInfoVO userInfoVO = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfoVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("全部地区查询出错，用户信息为空");
                return null;
            }

            //请求包
            condition.UserID = userInfoVO.UserID;
            // These writes land on the caller's own request object, so one reused across calls
            // carries the user and session of the latest call.
            condition.SessionID = userInfoVO.UserLogoedInfo.SessionID;

            //发送请求包
            PersonalAllAddressQueryResponseVO responseVO = (PersonalAllAddressQueryResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SaleDelivery"].GetRepsonseVOByRequestVO(condition);

            // A null reply is only logged and returned as null.
            if (responseVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("全部地区查询出错，返回包为空");
            }
            else if (responseVO.Result.RetCode < 0)
            {
                // The failed result is recorded under SaleDelivery, the same key used for sending.
                // The package is still returned, so the callback must check RetCode.
                SaleMemoryData.GetInstance().SetRetMessage("SaleDelivery", responseVO.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("全部地区查询出错：{0}({1})", responseVO.Result.RetMessage, responseVO.Result.RetCode.ToString()));
            }

            return responseVO;
        }
    }
}
