/*
 * Sends an add, update or delete of a personal delivery address on a pool thread and passes the
 * server's reply to a callback. QueryServiceByAsync wraps the PersonalDeliveryAddressOpConditionVO
 * and the callback in a WaitCallStateVO. PersonalDeliveryAddressOpState unpacks them and calls
 * PersonalDeliveryAddressOp. That method copies all ten condition fields into a new
 * PersonalDeliveryAddressOpRequestVO, adds the current user's ID and session, and sends it over
 * the SaleDelivery channel. The condition is only read, never modified. The callback receives null
 * when no user is logged in or no reply arrives, and otherwise the response, whose RetCode it must
 * still check.
 */
using System;
using System.Threading;
using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO;
using SYSCommon;
using SYSCommon.VO.CommonVO;
using SaleService.VO.SaleOperateVO;

namespace SaleService.Service.SaleTradeService
{
    /// <summary>
    /// 个人收货地址新增、修改、删除服务
    /// </summary>
    public class PersonalDeliveryAddressOpService
    {
        /// <summary>
        /// 异步方式中获取返回值
        /// </summary>
        /// <param name="condition">个人收货地址操作条件</param>
        /// <param name="callback">回调方法</param>
        public void QueryServiceByAsync(PersonalDeliveryAddressOpConditionVO condition, WaitCallback callback)
        {
            // Null input is logged and dropped without queueing, so the callback is not called.
            if (condition == null || callback == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步个人收货地址操作出错，参数为null");
                return;
            }

            WaitCallStateVO waitCallStateVO = new WaitCallStateVO();
            waitCallStateVO.RequestCondition = condition;
            waitCallStateVO.CallBack = callback;

            ThreadPool.QueueUserWorkItem(new WaitCallback(PersonalDeliveryAddressOpState), waitCallStateVO);
        }

        /// <summary>
        /// 线程池中执行个人收货地址操作，结果交给回调方法
        /// </summary>
        /// <param name="o">客户端参数</param>
        private void PersonalDeliveryAddressOpState(object o)
        {
            // Exceptions are logged by message only; if one is thrown before the callback runs,
            // the caller receives nothing.
            try
            {
                WaitCallStateVO waitCallStateVO = (WaitCallStateVO)o;
                PersonalDeliveryAddressOpConditionVO condition = (PersonalDeliveryAddressOpConditionVO)waitCallStateVO.RequestCondition;
                PersonalDeliveryAddressOpResponseVO responseVO = PersonalDeliveryAddressOp(condition);

                waitCallStateVO.CallBack(responseVO);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message);
            }
        }

        /// <summary>
        /// 个人收货地址操作
        /// </summary>
        /// <param name="condition">个人收货地址操作条件</param>
        /// <returns>返回包，失败为null或RetCode小于0</returns>
        private PersonalDeliveryAddressOpResponseVO PersonalDeliveryAddressOp(PersonalDeliveryAddressOpConditionVO condition)
        {
            // Without a current user, null is returned before any request is built.
            UserInfoVO userInfoVO = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfoVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("个人收货地址操作出错，用户信息为空");
                return null;
            }

            PersonalDeliveryAddressOpRequestVO requestVO = new PersonalDeliveryAddressOpRequestVO();
            requestVO.UserID = userInfoVO.UserID;
            //操作类型（C 新增，U 修改，D 删除）及地址信息
            requestVO.OperateType = condition.OperateType;
            // No field is validated here; each value is copied as the caller set it. An unset
            // field therefore goes out as the empty string it defaults to.
            requestVO.AddressID = condition.AddressID;
            requestVO.DeliveryPerson = condition.DeliveryPerson;
            requestVO.Telephone = condition.Telephone;
            requestVO.ProvinceID = condition.ProvinceID;
            requestVO.CityID = condition.CityID;
            requestVO.CountryID = condition.CountryID;
            requestVO.CityName = condition.CityName;
            requestVO.DetailAddress = condition.DetailAddress;
            requestVO.IsDefault = condition.IsDefault;
            // The session is converted to a string for this request type.
            requestVO.SessionID = userInfoVO.UserLogoedInfo.SessionID.ToString();

            //发送请求包
            PersonalDeliveryAddressOpResponseVO responseVO = (PersonalDeliveryAddressOpResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SaleDelivery"].GetRepsonseVOByRequestVO(requestVO);

            // Failures are logged, and a negative RetCode is also recorded under SaleDelivery. The
            // reply is returned in both cases, so an error package reaches the callback intact.
            if (responseVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("个人收货地址操作出错，返回包为空");
            }
            else if (responseVO.Result.RetCode < 0)
            {
                SaleMemoryData.GetInstance().SetRetMessage("SaleDelivery", responseVO.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("个人收货地址操作出错：{0}({1})", responseVO.Result.RetMessage, responseVO.Result.RetCode.ToString()));
            }

            return responseVO;
        }
    }
}
